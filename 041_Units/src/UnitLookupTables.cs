/*
 * Shared static dictionaries map name, alias and abbreviation strings to integer unit and type
 * codes.
 */
using System.Collections.Generic;

internal class UnitLookupTables
{
    internal static Dictionary<string, int> NameToUnitCode;
    internal static Dictionary<string, int> UnitCodeByAlias;
    internal static Dictionary<string, int> NameToTypeCode;
    internal static Dictionary<string, int> AbbreviationToUnitCode;
}

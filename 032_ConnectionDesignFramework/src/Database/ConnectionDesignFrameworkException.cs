/*
 * Defines database exceptions that fill a localized message template from
 * LanguageStrings.Exceptions with the given names and pass the result to the base exception.
 */
using ConnectionDesignFramework.LanguageStrings;

namespace ConnectionDesignFramework.Database
{
    public class DatabaseAlreadyExistsException:ConnectionDesignFrameworkException
    {
        public DatabaseAlreadyExistsException(string DatabaseName):base(string.Format(LanguageStrings.Exceptions.DatabaseAlreadyExistsException,
                                                             DatabaseName)) { }
    }

    public class DatabaseTableAlreadyExistsException:ConnectionDesignFrameworkException
    {
        /// <summary>
        /// TableName and DatabaseName are the first and second format arguments, in that order.
        /// </summary>
        public DatabaseTableAlreadyExistsException(string TableName, string DatabaseName) :base(string.Format(LanguageStrings.Exceptions.DatabaseTableAlreadyExistsException, TableName,DatabaseName)) { }
        
    }

    public class DatabaseItemAlreadyExistsException:ConnectionDesignFrameworkException
    {
        /// <summary>
        /// ItemName comes first and DatabaseName second when the template is formatted.
        /// </summary>
        public DatabaseItemAlreadyExistsException(string ItemName, string DatabaseName) : 
            base(string.Format(LanguageStrings.Exceptions.DatabaseItemAlreadyExistsException, ItemName,DatabaseName)) { }
    }

}

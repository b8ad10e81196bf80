/*
 * Static entry point that adds a warning code to the shared WarningList.
 */
namespace SteelDesignLibrary
{
   public static class Warnings
   {
      public static void Add(int Warning)
      {
         WarningList.Add(Warning);
      }
   }
}

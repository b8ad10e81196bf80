/*
 * Process-wide settings for grey-scale printing and the report image folder.
 */
namespace ConnectionDesignFramework.Framework
{
  public static class GlobalConfiguration
  {
    public static bool GreyScalePrinting { get; set; }
    public static string ReportImagesFolderPath { get; set; }
  }
}

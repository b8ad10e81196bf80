/*
 * Holds default styles for report elements as public static fields, each a separate instance
 * shared by every user. Changing or reassigning one affects every later use. The constructor is
 * internal, so instances can be created only inside the assembly.
 */
namespace Bentley.SXPlatform.Constructs.PreviewReport
{
    public class StyleManager
    {
        internal StyleManager() { }

        public static ISxGeneralStyle DefaultGeneral = new GeneralStyle();
        public static ISxTableStyle DefaultTable = new TableStyle();
        public static ISxTextStyle DefaultText = new TextStyle();
        public static ISxTextStyle DefaultTableHeaderText = new TextStyle();
        public static ISxTextStyle DefaultTableColumnText = new TextStyle();
        public static ISxTextStyle DefaultTableCellText = new TextStyle();
        public static ISxTextStyle DefaultPageHeader = new TextStyle();
        public static ISxTextStyle DefaultPageFooter = new TextStyle();
        public static ISxImageStyle DefaultImage = new ImageStyle();
    }
}

/*
 * Holds what PropertiesBuilder gathers for one editor row: QuantityData wraps the sample quantity
 * for quantity editors, and PropertyData collects everything known about one attribute ID, from
 * the bound property name to the editor kind and its extra sources.
 */
using System.Reflection;
namespace Bentley.SXPlatform.DesktopControls.PropertyEditor
{
    struct QuantityData
    {
        public Bentley.Structural.Units.Quantity ExampleValue { get; private set; }
        public QuantityData(Bentley.Structural.Units.Quantity ExampleValue)
            :this()
        {
            this.ExampleValue = ExampleValue;
        }
    }

    class PropertyData
    {
        public int ID { get; set; }             
        public int OrderIndex { get; set; }         
        public string PropertyName { get; set; }        
        public string DisplayName { get; set; }     
        public bool IsLeading { get; set; }     
        public string GroupName { get; set; }      
        public string Html { get; set; }        
        /// <summary>
        /// VisibilityName, ReadOnlyName and PropertyDifferentValuesName hold names of other
        /// properties on the item, used as binding paths for those flags.
        /// </summary>
        public string VisibilityName{ get; set; }
        public bool ReadOnly{ get; set; }
        public string ReadOnlyName{ get; set; }
        public string PropertyDifferentValuesName { get; set; }
        public bool IsNullable { get; set; }

        public QuantityData QuantityData { get; set; }          
        
        public DataTamplateType PropertyDataType { get; set; }      
        public EFieldType DataValueType {get;set;}
        /// <summary>
        /// Filled only for enum properties, with every value of the enum.
        /// </summary>
        public System.Array EnumValues { get; set; }
        
        public bool HasItemList { get { return !string.IsNullOrEmpty(ItemListProperty); } }      
        public string ItemListProperty { get; set; }        //Массив значений в комбобоксе
        
        public MethodInfo ArticleItemList { get; set; }

        public ArticleCombo ArticleCombo { get; set; }

        public WorksheetData WorksheetData { get; set; }

    }//PropertyData
}

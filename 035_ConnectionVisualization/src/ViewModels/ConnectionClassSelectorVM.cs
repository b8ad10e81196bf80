/*
 * Drives a dialog for choosing a connection class. Through the private callbacks passed to it, the
 * dialog asks for structural types, the number and captions of filter criteria, the values allowed
 * under the current filters and an HTML description. IConnectionCharacteristics answers all of
 * these. On confirmation the entered name and a class name derived from the main selection and the
 * filters are returned.
 */
using Bentley.SXPlatform.Core;
using ConnectionDesignFramework.Framework;

namespace ConnectionVisualization.ViewModels
{
    class ConnectionClassSelectorVM : BaseViewModel
    {
        private readonly IConnectionCharacteristics mCharacteristics;

        public ConnectionClassSelectorVM(IConnectionCharacteristics ConnectionCharacteristics)
        {
            mCharacteristics = ConnectionCharacteristics;
        }

        private string POnGetCaption(string StructuralType, int Index)
        {
            return mCharacteristics.CaptionCriterion(StructuralType, Index);

        }

        private string[] POnGetValues(string StructuralType, string[] Filters)
        {
            return mCharacteristics.ValueCriterion(StructuralType, Filters);
        }

        private int POnGetCriteriaCount(string StructuralType)
        {
            return mCharacteristics.CriterionCount(StructuralType);
        }
        private string[] POnGetStructuralTypes()
        {
            return mCharacteristics.StructuralTypes;
        }

        private string POnGetHtml(string StructuralType, string[] Filters)
        {
            return mCharacteristics.Html(StructuralType, Filters);
        }
        /// <summary>
        /// Returns true only when the dialog gives an explicit true result. A null or false result
        /// leaves both outputs as empty strings.
        /// </summary>
        public bool ShowDlg(IConnectionClassSelectorConfigurationCallback Configuration, out string Name, out string ClassName)
        {
            using (View.ConnectionClassSelectorDialog dialog = new View.ConnectionClassSelectorDialog(
                Configuration,
                POnGetCaption,
                POnGetValues,
                POnGetCriteriaCount,
                POnGetStructuralTypes,
                POnGetHtml))
            {
                // The dialog gets a fixed starting size in WPF units before it is shown.
                dialog.Width = 600;
                dialog.Height = 500;
                var result = dialog.ShowDialog();
                Name = string.Empty;
                ClassName = string.Empty;

                if (result.HasValue && result.Value) 
                {
                    Name = dialog.NameValue;
                    // The class name is computed by the characteristics object from the main combo
                    // value and the selected filter values, not read from the dialog.
                    ClassName = mCharacteristics.ClassName(dialog.MainComboValueSelected, dialog.SelectedValues);
                }
                return result.HasValue && result.Value;
            }
        }
    }
}

/*
 * Drives a dialog for choosing a connection class: a main combo of structural types followed by a
 * chain of dependent combos. The captions, item lists and combo count for that chain, and the
 * final page name, all come from delegates passed to the constructor. Initialize fills the main
 * combo and builds the chain for its first entry, and MainComboChanged rebuilds the chain and
 * fills its first combo. A selection in combo i fills combo i+1, filtered by the captions chosen
 * in combos 0 to i, and a selection in the last combo resolves an HTML folder and page. CanCancel
 * requires every combo and the name to be set and the name to be unused, and Free releases the COM
 * callbacks.
 */
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.DesktopControls.ComboSelector;
using ConnectionDesignFramework;
using ConnectionDesignFramework.LanguageStrings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

namespace ConnectionVisualization.View
{
    internal class ConnectionClassSelectorDialogVM : BaseViewModel
    {
        /// <summary>
        /// This is the index of the first dependent combo; Initialize also uses it to pick the
        /// first entry of the main combo.
        /// </summary>
        private const int FIRST_COMBO = 0;

        #region Fields
        private readonly GetCaptionEvent mGetCaptionEvent;
        private readonly GetValuesEvent mGetValuesEvent;
        private readonly GetComboCountEvent mGetComboCountEvent;
        private readonly GetMainComboValuesEvent mGetMainComboValuesEvent;
        private readonly GetHtmlEvent mGetHtmlEvent;

        private string mHtmlFolderPath;
        private string mHtmlPageName;
        private readonly IHtmlPathInfo mPathInfo;
        private readonly IConnectionClassSelectorConfigurationCallback mConfiguration;
        private readonly IConnectionClassSelectorValidationCallback mClassValidation;

        private SelectorComboItem[] mMainComboItems;
        private ContentCombo[] mCombosSource;
        private string mNameValue;
        private string mMainComboCaptionSelected;
        #endregion
        private void AssignComboContent(int ComboIndex, string Caption, SelectorComboItem[] Items)
        {
            this.mCombosSource[ComboIndex].Caption = Caption;
            this.mCombosSource[ComboIndex].Items = Items;
        }
        private void GetCaptionAndValues(string[] Filters, int NextComboIndex, out string Caption, out SelectorComboItem[] Values)
        {
            // The caption gets " :" appended, and the item list is requested for the current main
            // type filtered by the earlier selections.
            Caption = this.mGetCaptionEvent(mMainComboCaptionSelected, NextComboIndex) + " :";
            Values = this.ConvertStringValuesToSelectorComboItems(this.mGetValuesEvent(mMainComboCaptionSelected, Filters));
        }
        /// <summary>
        /// Values are fetched before anything is cleared. Then the target combo and every later
        /// combo lose their items, and only the target is refilled. With four combos, filling combo
        /// 2 empties combos 2 and 3 first.
        /// </summary>
        private void ClearAndPopulateCombo(int NextComboIndex, string[] Filters)
        {
            string Caption = string.Empty;
            SelectorComboItem[] Values = null;
            this.GetCaptionAndValues(Filters, NextComboIndex, out Caption, out Values);
            this.ClearCurrentAndNextCombosContent(NextComboIndex);
            this.AssignComboContent(NextComboIndex, Caption, Values);
        }

        /// <summary>
        /// Only Items are reset; the captions of later combos stay as they were.
        /// </summary>
        private void ClearCurrentAndNextCombosContent(int ComboIndex)
        {
            for (int i = ComboIndex; i < this.mCombosSource.Length; ++i)
                if (this.mCombosSource[i].Items != null) 
                    this.mCombosSource[i].Items = null;
        }
        /// <summary>
        /// Does nothing until every combo has a selection. The page delegate then gets the selected
        /// captions of all combos. When no folder can be derived from the returned file name, both
        /// the folder and the page are set to empty, so the view gets no page rather than half a
        /// path.
        /// </summary>
        private void UpdateHtmlPathInfo()
        {
            if (AllCombosHaveBeenAssigned())
            {
                string HtmlFilename = this.mGetHtmlEvent(mMainComboCaptionSelected, this.GetComboSelectedValues(this.mCombosSource.Length));

                var folderPath = mPathInfo.FolderFromFileName(HtmlFilename);
                if (string.IsNullOrEmpty(folderPath))
                {
                    folderPath = string.Empty;
                    HtmlFilename = string.Empty;
                }
                this.HtmlSourcePath = folderPath;
                this.HtmlPageName = HtmlFilename;
            }
        }
        /// <summary>
        /// Each combo's handler ignores a null item and captures numberOfCombos. A selection in the
        /// last combo resolves the HTML page. Any other selection fills the next combo, filtered by
        /// the captions of combos 0 through the changed one. With three combos, picking in combo 0
        /// fills combo 1 using that one caption, and picking in combo 2 resolves the page.
        /// </summary>
        private void CreateCombos(int numberOfCombos)
        {
            this.mCombosSource = new ContentCombo[numberOfCombos];
            for (int index = 0; index < numberOfCombos; ++index)
            {
                this.mCombosSource[index] = new ContentCombo(index);
                this.mCombosSource[index].ItemChanged += (object sender, SelectorComboItem Item, int ComboIndex) =>
                {
                    if (Item == null)
                        return;
                    if ((ComboIndex + 1) >= numberOfCombos)
                    {
                        UpdateHtmlPathInfo();
                        return;
                    }
                    string[] Filters = this.GetComboSelectedValues(ComboIndex + 1);
                    this.ClearAndPopulateCombo(ComboIndex + 1, Filters);                 
                };
            }
            // The notification is raised only after the whole array is built, so the view binds
            // the complete set.
            this.OnPropertyChanged("CombosSource");
        }
        private void CreateCombosCriterionByMainComboCaption()
        {
            // Nulling the array first means a count of zero leaves CombosSource null, which
            // MainComboChanged and AllCombosHaveBeenAssigned both check for.
            mCombosSource = null; // Clear Content
            int count = this.mGetComboCountEvent(mMainComboCaptionSelected);
            if (count == 0)
                this.OnPropertyChanged("CombosSource");
            else
                CreateCombos(count);            
        }
        /// <summary>
        /// Each string becomes one item in the same order; a null array throws when its Length is
        /// read.
        /// </summary>
        private SelectorComboItem[] ConvertStringValuesToSelectorComboItems(string[] values)
        {
            List<SelectorComboItem> result = new List<SelectorComboItem>(values.Length);
            foreach (string value in values)
                result.Add(new SelectorComboItem(value));
            return result.ToArray();
        }       
        /// <summary>
        /// Returns the captions of the selected items in combos before Index. Unselected combos are
        /// skipped, so the result can be shorter than Index. Index 0 gives an empty array, and the
        /// method returns null when no combos exist.
        /// </summary>
        private string[] GetComboSelectedValues(int Index)
        {
            if (this.mCombosSource == null)
                return null;

            List<string> result = new List<string>();
            for (int i = 0; i < Index; ++i)
                if (this.mCombosSource[i].SelectedItem != null)
                    result.Add(this.mCombosSource[i].SelectedItem.Caption);
            return result.ToArray();
        }
        /// <summary>
        /// Returns false when no main type is chosen, when the chain is null (a count of zero) or
        /// when any combo lacks a selection.
        /// </summary>
        private bool AllCombosHaveBeenAssigned()
        {
            if (string.IsNullOrEmpty(this.mMainComboCaptionSelected))
                return false;
            if (this.mCombosSource == null)
                return false;
            for (int i = 0; i < this.mCombosSource.Length; ++i)
                if (this.mCombosSource[i].SelectedItem == null)
                    return false;
            return true;
        }
        private bool AllValuesHaveBeenAssigned()
        {
            if (!this.AllCombosHaveBeenAssigned())
                return false;
            // A name made only of whitespace counts as unset.
            if (string.IsNullOrWhiteSpace(mNameValue))
                return false;
            return true;
        }
        private bool AlreadyNameExists()
        {
            try
            {
                // Only COMException is caught; other exceptions thrown by the validation callback
                // propagate to CanCancel.
                return this.mClassValidation.Exists(this.NameValue);
            }
            catch(COMException)
            {
                return false; // En caso de que salte una excepción, entendemos que no existe para salir de esta comprobación
            }
        }

        #region constructor
        public ConnectionClassSelectorDialogVM(
            IConnectionClassSelectorConfigurationCallback Configuration,
            GetCaptionEvent GetCaptionEvent,
            GetValuesEvent GetValuesEvent,
            GetComboCountEvent GetComboCountEvent,
            GetMainComboValuesEvent GetMainComboValuesEvent,
            GetHtmlEvent GetHtmlEvent
            )
        {
            this.mGetCaptionEvent = GetCaptionEvent;
            this.mGetValuesEvent = GetValuesEvent;
            this.mGetComboCountEvent = GetComboCountEvent;
            this.mGetMainComboValuesEvent = GetMainComboValuesEvent;
            this.mGetHtmlEvent = GetHtmlEvent;

            // The path helper is built once from the configuration's HTML source path and used for
            // every later page lookup.
            this.mPathInfo = new HtmlPathInfo(Configuration.HtmlSourcePath);
            this.mConfiguration = Configuration;
            this.mClassValidation = Configuration.Validation;            
        }
        #endregion
        /// <summary>
        /// Reading item 0 throws when the main delegate returns no values. Unlike MainComboChanged,
        /// this method creates the combos but does not fill the first one.
        /// </summary>
        public void Initialize()
        {
            this.MainComboItems = this.ConvertStringValuesToSelectorComboItems(mGetMainComboValuesEvent());
            this.mMainComboCaptionSelected = this.MainComboItems[FIRST_COMBO].Caption;
            this.CreateCombosCriterionByMainComboCaption();
        }
        /// <summary>
        /// Rebuilds the chain for the new type, returns early when that type has no combos, and
        /// otherwise fills combo 0 with an empty filter list.
        /// </summary>
        public void MainComboChanged(string Caption)
        {
            this.mMainComboCaptionSelected = Caption;
            this.CreateCombosCriterionByMainComboCaption();

            if (this.mCombosSource == null)
                    return;

            this.ClearAndPopulateCombo(FIRST_COMBO, this.GetComboSelectedValues(FIRST_COMBO));
        }

        #region Properties
        public SelectorComboItem[] MainComboItems
        {
            get { return this.mMainComboItems; }
            private set
            {
                this.mMainComboItems = value;
                this.OnPropertyChanged("MainComboItems");
            }
        }
        public string MainComboSelectedValue
        {
            get { return this.mMainComboCaptionSelected; }
        }
        public ContentCombo[] CombosSource
        {
            get { return mCombosSource; }
        }
        public string Title
        {
            get { return LanguageConnectionPad.NewConnection; }
        }
        public string MainComboCaption
        {
            get { return LanguageConnectionPad.StructuralType + " :"; }
        }
        public string CaptionName
        {
            get { return this.mConfiguration.Caption; }
        }
        public string NameValue
        {
            get { return mNameValue; }
            set { mNameValue = value; }
        }
        /// <summary>
        /// This setter and the HtmlSourcePath setter raise a change only when the value actually
        /// differs, so resolving the same page twice does not reload it.
        /// </summary>
        public string HtmlPageName
        {
            get { return this.mHtmlPageName; }
            private set
            {
                if (this.mHtmlPageName != value)
                {
                    this.mHtmlPageName = value;
                    this.OnPropertyChanged("HtmlPageName");
                }
            }
        }
        public string HtmlSourcePath
        {
            get { return mHtmlFolderPath; }
            private set
            {
                if (this.mHtmlFolderPath != value)
                {
                    this.mHtmlFolderPath = value;
                    this.OnPropertyChanged("HtmlSourcePath");
                }
            }
        }
        /// <summary>
        /// Needs the combo chain to exist; with CombosSource null, reading its Length throws.
        /// </summary>
        public string[] SelectedValues
        {
            get { return this.GetComboSelectedValues(this.mCombosSource.Length); }
        }
        #endregion

        /// <summary>
        /// Returns true only when everything is valid; otherwise it shows a message and returns
        /// false. The completeness check runs first, so Exists is never called with a blank name.
        /// </summary>
        public bool CanCancel()
        {
            if (!this.AllValuesHaveBeenAssigned())
            {                
                MessageBox.Show(LanguageConnectionPad.AllValuesShouldBeAssigned);
                return false;
            }
            if (this.AlreadyNameExists())
            {
                MessageBox.Show(string.Format(LanguageConnectionPad.TheValueAlreayExists, this.NameValue), LanguageConnectionPad.ErrorMessageDialogCaption, MessageBoxButton.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each callback is released only if it is a COM object. Afterwards CanCancel and
        /// CaptionName still reach the released objects, so this call belongs at the end of the
        /// dialog's use.
        /// </summary>
        public void Free()
        {
            if(Marshal.IsComObject(this.mClassValidation))
                Marshal.ReleaseComObject(this.mClassValidation);
            if(Marshal.IsComObject(this.mConfiguration))
                Marshal.ReleaseComObject(this.mConfiguration);
        }
    }
}

/*
 * Builds the grouped toolbar shown over the connection view and swaps its visible groups as the
 * user moves between stages. The constructor fills fixed slots of mGroups with the process,
 * reports, render and help groups. UpdateCollectionView rebuilds the connection tools group for
 * the stage, creates the DXF group on first use, and publishes the chosen subset through
 * Collection. DXF detailing diagram names come from a supplied delegate and are re-read whenever
 * region or zone values change; the combo is refreshed only if the list differs. An
 * ExceptionsMessageErrorsEnabledEvent enables or disables every shown group, while the help button
 * stays usable.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.DesktopControls.GroupedToolbar;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework;

namespace ConnectionVisualization.ViewModels
{
    internal class MainToolbarViewModel : BaseViewModel
    {
        /// <summary>
        /// Slot layout: 0 connection tools, 1 process, 2 reports, 3 render options, 4 DXF options,
        /// 5 help, 6 analysis options. Slots 0 and 4 are filled by UpdateCollectionView, slot 6 by
        /// CreateAnalysisTabOptions, and the rest in the constructor.
        /// </summary>
        private readonly GroupedToolbarButtonGroup[] mGroups;
        /// <summary>
        /// The subset of mGroups currently bound to the view, in display order; it is replaced as a
        /// whole on each stage change.
        /// </summary>
        private GroupedToolbarButtonGroup[] mCurrentGroups;
        /// <summary>
        /// Kept apart from its group so it can be re-enabled after the error event has disabled
        /// every group.
        /// </summary>
        private readonly GroupedToolbarButtonCheck mHelpButton;
        private readonly ICommand mHelpCommand;
        private readonly ResourceDictionary mResourceIcons;
        /// <summary>
        /// These two flags decide which buttons go into the Process group and whether that group is
        /// shown at all.
        /// </summary>
        private bool mOptimizationVisible;
        private bool mAdjustGeometryVisible;
        
        //DXF Options
        private GroupedToolbarButtonCombo mDxfDetailingComboButton;
        /// <summary>
        /// Diagram names last loaded into the detailing combo; fresh names are compared against
        /// them so an unchanged list is not rebuilt.
        /// </summary>
        private string[] mCurrentDxfDiagrams;
        private readonly DxfDiagramsNamesDelegate mOnDxfDiagramsNames;
        private readonly DxfOptionsCommands mDxfCommands;
        private readonly ICommand mSaveCommand;
        private readonly ICommand mPrintImageCommand;
        private readonly ICommand mSaveImageToFileCommand;
        private readonly ICommand mDxfExportCommand;
        private readonly AnalysisGraphicCommands mAnalysisCommands;

        /// <summary>
        /// Compares position by position with ordinal string equality, so the same names in a
        /// different order still count as a change.
        /// </summary>
        private bool AreDiagramsEqualsToCurrent(string[] Diagrams)
        {
            if (mCurrentDxfDiagrams.Length != Diagrams.Length)
            {
                return false;    
            }

            int index = 0;
            foreach (string diagram in mCurrentDxfDiagrams)
            {
                if (diagram != Diagrams[index])
                {
                    return false;
                }
                index++;
            }
            return true;
        }

        private GroupedComboItem[] CreateDxfDetailingComboItem(string[] Diagrams)
        {
            // Null or empty input gives null, which CreateDxfOptions takes as the cue to leave the
            // detailing combo out.
            if (Diagrams == null || Diagrams.Length == 0)
            {
                return null;
            }

            GroupedComboItem[] items = new GroupedComboItem[Diagrams.Length];
            int index = 0;

            foreach (string diagram in Diagrams)
            {
                string name;
                string description;
                ParseDxfDiagramName(diagram, out name, out description);
                // The description part of the name doubles as the icon resource key; a resource
                // that is not a Canvas gives a null icon through the as cast.
                items[index] = new GroupedComboItem(mResourceIcons[description] as Canvas, name, description);
                index++;
            }
            return items;
        }

        private string[] GetDxfDiagramsName()
        {
            if (mOnDxfDiagramsNames != null)
            {
                return mOnDxfDiagramsNames();
            }
            return null;
        }

        /// <summary>
        /// Splits on '-': the first part is the description and the second the display name. For
        /// example, "Base-Plate" gives description "Base" and name "Plate", while "Base" with no
        /// dash uses "Base" for both. Any parts after the second are dropped.
        /// </summary>
        private void ParseDxfDiagramName(string DxfName, out string Name, out string Description)
        {
            string[] strsep = DxfName.Split(new[] { '-' });

            Description = strsep.Length > 0 ? strsep[0] : string.Empty;
            Name = strsep.Length > 1 ? strsep[1] : Description;
        }

        private void POnRegionZoneValueHasChanged()
        {
            //It can be null because it dynamically created
            if (mDxfDetailingComboButton == null)
            {
                return;
            }
            // Only a changed list replaces the items and resets the selection to the first entry,
            // so an unchanged list keeps the user's current choice.
            string[] diagrams = GetDxfDiagramsName();
            if (AreDiagramsEqualsToCurrent(diagrams))
            {
                return;
            }
            mCurrentDxfDiagrams = diagrams;
            mDxfDetailingComboButton.ItemList = CreateDxfDetailingComboItem(mCurrentDxfDiagrams);
            mDxfDetailingComboButton.SelectedItemIndex = 0;
        }

        private void POnHelpVisibilityChange(object Param)
        {            
            EventSystemManager.Publish<WebBrowserVisibilityChangedEvent>();
        }

        /// <summary>
        /// Applies the flag only to groups currently in Collection; groups out of view are left as
        /// they are.
        /// </summary>
        private void POnErrorMessageActive(ExceptionsMessageErrorsEnabledEvent Event)
        {
            foreach (GroupedToolbarButtonGroup group in Collection)
            {
                group.AssignEnableStatus(Event.Enabled);
            }
            // Set after the loop so the help button ends up enabled even when its group has just
            // been disabled.
            mHelpButton.IsEnabled = true;//Always must be accessible
        }

        private void CreateDxfOptions()
        {
            List<GroupedToolbarButton> collection = new List<GroupedToolbarButton>();

            // Also seeds mCurrentDxfDiagrams, so the first region or zone change is compared
            // against what the combo actually shows.
            mCurrentDxfDiagrams = GetDxfDiagramsName();
            GroupedComboItem[] items = CreateDxfDetailingComboItem(mCurrentDxfDiagrams);
            
            if (items != null)
            {
                mDxfDetailingComboButton = new GroupedToolbarButtonCombo(LanguageConnectionPad.ConnectionDetailing,
                                                                          LanguageConnectionPad.ConnectionDetailingHint,
                                                                          mDxfCommands.DiagramSelectedItem,
                                                                          items, 0);
                collection.Add(mDxfDetailingComboButton);
                // Subscribed only when the combo exists, because the handler does nothing but
                // refresh that combo.
                EventSystemManager.Subscribe<RegionsZonesPropertyValueChangedEvent>(new Action(POnRegionZoneValueHasChanged), SubscriptionThreadOption.Background, true);
            }

            collection.Add(new GroupedToolbarButton(mResourceIcons["Layers"] as Canvas,
                                                    LanguageConnectionPad.Layers, LanguageConnectionPad.LayersHint,
                                                    mDxfCommands.Layers));

            collection.Add(new GroupedToolbarButton(mResourceIcons["IncreaseTextSize"] as Canvas,
                                                    LanguageConnectionPad.IncreaseText, 
                                                    LanguageConnectionPad.IncreaseTextHint,
                                                    mDxfCommands.IncreaseTextSize));

            collection.Add(new GroupedToolbarButton(mResourceIcons["DecreaseTextSize"] as Canvas,
                                                    LanguageConnectionPad.DecreaseText, 
                                                    LanguageConnectionPad.DecreaseTextHint,
                                                    mDxfCommands.DecreaseTextSize));

            // Stored in slot 4 so that UpdateCollectionView builds the DXF group only once.
            mGroups[4] = new GroupedToolbarButtonGroup(LanguageConnectionPad.DxfOptions, collection);
        }

        [Conditional("DEBUG")]
        private void SetGeometryVisibility()
        {
            mAdjustGeometryVisible = true;
            mOptimizationVisible = true;
        }
        private void CreateAnalysisTabOptions()
        {            
            List<GroupedToolbarButton> collection = new List<GroupedToolbarButton>();
            List<GroupedComboItem> items = new List<GroupedComboItem>();

            items.Add(new GroupedComboItem(null, "LC1 testing", "test tooltip"));
            items.Add(new GroupedComboItem(null, "LC1 testing", "test tooltip"));
            items.Add(new GroupedComboItem(null, "LC1 testing", "test tooltip"));

            // The load case combo starts on index 2, the third item.
            collection.Add(new GroupedToolbarButtonCombo(LanguageConnectionPad.LoadCase,
                                        LanguageConnectionPad.LoadCaseHint,
                                        mAnalysisCommands.LoadCases, items.ToArray(), 2));

            collection.Add(new GroupedToolbarButtonRadio(mResourceIcons["MajorAxis"] as Canvas,
                                    LanguageConnectionPad.MajorAxis,
                                    LanguageConnectionPad.MajorAxisHint, mAnalysisCommands.MajorAxis, true));

            collection.Add(new GroupedToolbarButtonRadio(mResourceIcons["MinorAxis"] as Canvas,
                                    LanguageConnectionPad.MinorAxis,
                                    LanguageConnectionPad.MinorAxisHint,
                                    mAnalysisCommands.MinorAxis, false));

            collection.Add(new GroupedToolbarButton(mResourceIcons["ConcreteStress"] as Canvas,
                                    LanguageConnectionPad.ConcreteStress,
                                    LanguageConnectionPad.ConcreteStressHint, 
                                    mAnalysisCommands.ConcreteStress));

            collection.Add(new GroupedToolbarButton(mResourceIcons["AnchorTension"] as Canvas,
                                    LanguageConnectionPad.AnchorTension,
                                    LanguageConnectionPad.AnchorTensionHint,
                                    mAnalysisCommands.AnchorTension));

            mGroups[6] = new GroupedToolbarButtonGroup(LanguageConnectionPad.AnalysisOption, collection);
        }

        /// <summary>
        /// Rebuilt on every stage change because the DXF export button belongs only to the DXF
        /// stage. The save, print and print-to-file buttons use their hint text as the label too.
        /// </summary>
        private void CreateConnectionToolsOptions(StageSelected Stage)
        {
            List<GroupedToolbarButton> collection = new List<GroupedToolbarButton>();

            collection.Add(new GroupedToolbarButton(mResourceIcons["Save"] as Canvas,
                                                    LanguageConnectionPad.SaveHint, LanguageConnectionPad.SaveHint,
                                                    mSaveCommand));

            collection.Add(new GroupedToolbarButton(mResourceIcons["Print"] as Canvas,
                                                    LanguageConnectionPad.PrintHint, LanguageConnectionPad.PrintHint,
                                                    mPrintImageCommand));

            collection.Add(new GroupedToolbarButton(mResourceIcons["PrintToFile"] as Canvas,
                                                    LanguageConnectionPad.PrintToFileHint, LanguageConnectionPad.PrintToFileHint,
                                                     mSaveImageToFileCommand));

            if (Stage == StageSelected.DXF)
            {
                collection.Add(new GroupedToolbarButton(mResourceIcons["ExportToDXF"] as Canvas,
                                                        LanguageConnectionPad.ExportToDxfHint, LanguageConnectionPad.ExportToDxfHint,
                                                        mDxfExportCommand));
            }
            mGroups[0] = new GroupedToolbarButtonGroup(LanguageConnectionPad.ConnectionTools, collection);
        }

        /// <summary>
        /// The Process group is shown only when at least one of its buttons was added.
        /// </summary>
        private bool ProcessTabVisible()
        {
            return mOptimizationVisible || mAdjustGeometryVisible;
        }

        public MainToolbarViewModel(bool HelpWindowVisible, bool OptimizationVisible, bool TemplateEditionMode,
                                    ConnectionDesignCommands Commands, DxfOptionsCommands DxfCommands, GraphicOptionsCommands GraphicCommands,
                                    ICommand SaverCommand, ICommand PrintImageCommand, ICommand SaveImageToFileCommand, ICommand DxfExportCommand,
                                    AnalysisGraphicCommands AnalysisCommands, DxfDiagramsNamesDelegate OnGetDxfDiagramsNames)
        {            
            mOnDxfDiagramsNames = OnGetDxfDiagramsNames;
            mDxfCommands = DxfCommands;
            mAnalysisCommands = AnalysisCommands;
            
            mSaveCommand = SaverCommand;
            mPrintImageCommand = PrintImageCommand;
            mSaveImageToFileCommand = SaveImageToFileCommand;
            mDxfExportCommand = DxfExportCommand;

            // Template edition shows both process buttons; otherwise only Optimize follows the
            // argument, and Adjust Geometry stays hidden.
            if (TemplateEditionMode)
            {
                mOptimizationVisible = true;
                mAdjustGeometryVisible = true;
            }
            else
            {
                mOptimizationVisible = OptimizationVisible;
            }
            
            // Every button icon below is looked up by key in this dictionary, which is loaded from
            // the assembly's toolbar icon resource.
            mResourceIcons = new ResourceDictionary();
            mResourceIcons.Source = new Uri("/ConnectionVisualization;component/Resources/MainToolbarIcons.xaml",
                                            UriKind.RelativeOrAbsolute);

            // Seven slots, following the layout in the field comment; slots 0, 4 and 6 stay null
            // after construction.
            mGroups = new GroupedToolbarButtonGroup[7];
            
            //Process options
            List<GroupedToolbarButton> collection = new List<GroupedToolbarButton>();

            if (mAdjustGeometryVisible)
            {
                collection.Add(new GroupedToolbarButton(mResourceIcons["AdjustGeometry"] as Canvas, LanguageConnectionPad.AdjustGeometry,
                                                         LanguageConnectionPad.AdjustGeometryHint, Commands.AdjustGeometry));
            }

            if (mOptimizationVisible)
            {
                collection.Add(new GroupedToolbarButton(mResourceIcons["Optimize"] as Canvas, LanguageConnectionPad.Optimize,
                                                        LanguageConnectionPad.OptimizeHint, Commands.Optimize));

            }
            // May be empty when both flags are false; ProcessTabVisible then keeps it out of
            // Collection.
            mGroups[1] = new GroupedToolbarButtonGroup(LanguageConnectionPad.Process, collection);

            //Reports options
            collection = new List<GroupedToolbarButton>();
            collection.Add(new GroupedToolbarButton(mResourceIcons["ReportResults"] as Canvas, LanguageConnectionPad.ReportResults,
                                                      LanguageConnectionPad.ReportResultsHint, Commands.ReportResults));

            collection.Add(new GroupedToolbarButton(mResourceIcons["ReportData"] as Canvas, LanguageConnectionPad.ReportData,
                                                      LanguageConnectionPad.ReportDataHint, Commands.ReportData));

            mGroups[2] = new GroupedToolbarButtonGroup(LanguageConnectionPad.Reports, collection);

            //Graphic Attributes
            collection = new List<GroupedToolbarButton>();

            // The three radios choose one render mode, and solid drawing starts selected.
            collection.Add(new GroupedToolbarButtonRadio(mResourceIcons["ShowSolid"] as Canvas, LanguageConnectionPad.ShowSolid,
                                                         LanguageConnectionPad.ShowSolidHint, GraphicCommands.SolidDrawing, true));

            collection.Add(new GroupedToolbarButtonRadio(mResourceIcons["ShowOutline"] as Canvas, LanguageConnectionPad.ShowOutline,
                                                         LanguageConnectionPad.ShowOutlineHint, GraphicCommands.OutlineDrawing, false));

            collection.Add(new GroupedToolbarButtonRadio(mResourceIcons["ShowTransparent"] as Canvas, LanguageConnectionPad.ShowTransparent,
                                                         LanguageConnectionPad.ShowTransparentHint, GraphicCommands.TransparentDrawing, false));
            
            mGroups[3] = new GroupedToolbarButtonGroup(LanguageConnectionPad.RenderOptions, collection);

            // Lets the error panel's event enable or disable the toolbar groups.
            EventSystemManager.Subscribe(new Action<ExceptionsMessageErrorsEnabledEvent>(POnErrorMessageActive), SubscriptionThreadOption.Publisher, true);
            
            //Help options
            mHelpCommand = new UICommand(POnHelpVisibilityChange);
            collection = new List<GroupedToolbarButton>();
            // Its checked state starts from HelpWindowVisible, and clicking it publishes a
            // visibility change event with no payload.
            mHelpButton = new GroupedToolbarButtonCheck(mResourceIcons["Help"] as Canvas, LanguageConnectionPad.Help, LanguageConnectionPad.HelpHint, mHelpCommand, HelpWindowVisible);
            collection.Add(mHelpButton);
            mGroups[5] = new GroupedToolbarButtonGroup(LanguageConnectionPad.Help, collection);
        }

        public void UpdateCollectionView(StageSelected Stage)
        {
            GroupedToolbarButtonGroup[] Groups = null;
       
            // Slot 0 is rebuilt before the switch so both branches pick up this stage's tools.
            CreateConnectionToolsOptions(Stage);

            // 3D and Analysis show the render options from slot 3, while DXF swaps them for the
            // DXF options in slot 4. Any other stage leaves Groups null, so Collection becomes
            // null.
            switch (Stage)
            {                
                case StageSelected._3D:
                case StageSelected.Analysis:
                    
                    if (ProcessTabVisible())
                    {
                        Groups = new[] { mGroups[0], mGroups[1], mGroups[2], mGroups[3], mGroups[5]};
                    }
                    else
                    {
                        Groups = new[] { mGroups[0], mGroups[2], mGroups[3], mGroups[5] };
                    }

                    break;
                case StageSelected.DXF:

                    //It's created ad hoc
                    if (mGroups[4] == null)
                    {
                        // The DXF group, and its change subscription, are created only the first
                        // time the DXF stage is shown.
                        CreateDxfOptions();
                    }
                    
                    if (ProcessTabVisible())
                    {
                        Groups = new[] { mGroups[0], mGroups[1],mGroups[2], mGroups[4], mGroups[5] };
                    }
                    else
                    {
                        Groups = new[] { mGroups[0], mGroups[2], mGroups[4], mGroups[5] };
                    }
                    break;
            }
            // Going through the property raises the Collection change notification, so the view
            // rebinds to the new groups.
            Collection = Groups;
        }

        public GroupedToolbarButtonGroup[] Collection
        {
            get { return mCurrentGroups; }
            set
            {
                mCurrentGroups = value; 
                OnPropertyChanged("Collection");
            }
        }
    }
}

/*
 * Describes one property row: its id, label, help file, label alignment and optional data editor.
 * Visibility and enabled state are read from optional bool linkers. Without a linker a row counts
 * as visible and enabled, and setting those values has no effect.
 */
using System.Windows;
using Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.DesktopControls.PropertyTree
{
    public class PropertyDefinition : DependencyObject
    {
        private readonly int m_id;
        private readonly string m_helpFile;
        private readonly string m_Property;
        /// <summary>
        /// No constructor sets this, so it starts as TextAlignment.Left, the enum default.
        /// </summary>
        private TextAlignment m_labelAligment;
		private readonly IDataEditorHandler m_dataEditor;

        private readonly IPropertyLinker<bool> m_visibleLinker;
        private readonly IPropertyLinker<bool> m_enabledLinker;

        public PropertyDefinition(int id, string property, IDataEditorHandler data, IPropertyLinker<bool> visibleLinker, IPropertyLinker<bool> enabledLinker, string helpFile)
        {   
            m_id = id;
            m_Property= property;
            m_dataEditor= data;
            m_visibleLinker = visibleLinker;
            m_enabledLinker = enabledLinker;
            m_helpFile = helpFile;
        }

        /// <summary>
        /// Passes null linkers, so rows built this way are always visible and enabled.
        /// </summary>
        public PropertyDefinition(int id, string property, IDataEditorHandler data, string helpFile) : this(id, property, data, null, null, helpFile)
        {
            
        }

        public int Id
        {
            get { return m_id; }
        }

		public string Property
		{
			get { return m_Property; }
		}

        public TextAlignment LabelAligment
        {
            get { return m_labelAligment; }
            set { m_labelAligment = value; }
        }

        public string HelpFile
        {
            get { return m_helpFile; }
        }

		public IDataEditorHandler DataEditor
		{
			get { return m_dataEditor;}
		}

		public bool HasDataEditor
		{
			get { return !(m_dataEditor == null);}
		}

		public bool IsVisible
		{
			// With a linker, each read returns the linker's current value; nothing is cached here.
			get { return m_visibleLinker == null || m_visibleLinker.Value; }
			set 
			{ 
				if (m_visibleLinker != null)
					m_visibleLinker.Value = value;
			}
		}

        public bool IsEnabled
        {
            get { return m_enabledLinker == null || m_enabledLinker.Value; }
            set
            {
                if (m_enabledLinker != null)
                    m_enabledLinker.Value = value;
            }
        }
        
        /// <summary>
        /// Returns the property label.
        /// </summary>
        public override string ToString()
        {
            return m_Property;
        }
    }
}

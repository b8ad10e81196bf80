using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.Core;
using System;
using System.Collections;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// <para>Creates <see cref="CustomContentComboItem" />.</para> <para>Specification of required and optional attributes in addition to <see cref="ControlArrayItemAttribute">attributes</see></para>
    /// </summary>
    /// <para>
    /// <table border="1">
    /// <tr>
    /// <th>Attribute</th>
    /// <th align="center">Target</th>
    /// <th>Required</th>
    /// </tr>
    /// <tr>
    /// <td>CustomContentComboContentAttribute</td>
    /// <td>Property</td>
    /// <td>Yes </td>
    /// </tr>
    /// <tr>
    /// <td>CustomContentComboControlArrayAttribute</td>
    /// <td>Method</td>
    /// <td>No</td>
    /// </tr>
    /// <tr>
    /// <td>CustomContentComboOKActionAttribute</td>
    /// <td>Method</td>
    /// <td> Yes</td>
    /// </tr>
    /// <tr>
    /// <td>CustomContentComboCancelActionAttribute</td>
    /// <td>Method</td>
    /// <td>No</td>
    /// </tr>
    /// </table>
    /// </para>
    internal class CustomContentComboBuilder
    {
        /// <summary>
        /// Getters are invoked on this object while reading, so its state at Read time is what ends
        /// up in the content and structure.
        /// </summary>
        private readonly object m_source;

        private ControlArrayStructure m_controlArrayStructure;

        private WorksheetStructure m_content;

        private IMethodLinker m_okAction;

        private IMethodLinker m_cancelAction;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomContentComboBuilder" /> class.
        /// </summary>
        /// <param name="source">Source object</param>
        public CustomContentComboBuilder(object source)
        {
            m_source = source;
        }

        /// <summary>
        /// Reads attributes
        /// </summary>
        public void Read()
        {
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());
            reader.ReadAttributesMethods(ReadMethods);
            reader.ReadAttributesProperties(ReadProperties);
        }

        /// <summary>
        /// The content property's getter is called once here, and its current collection decides
        /// the worksheet shape; the linker added afterwards keeps later access live.
        /// </summary>
        private void ReadProperties(PropertyDataInfo propertyInfo)
        {
            if (propertyInfo.Reader.HasAttribute<CustomContentComboContentAttribute>())
            {
                // A value that does not implement IEnumerable becomes null here and is passed on
                // to the constructor as null.
                var result = propertyInfo.Data.InvokeGetter(m_source) as IEnumerable;
                var constructor = new WorksheetStructureConstructor();
                m_content = constructor.CreateFromCollectionType(result);
                // The linker is attached after the structure is built, so the worksheet can later
                // read or write the property itself and is not limited to the snapshot.
                m_content.Linker = new PropertyLinker<IEnumerable>(m_source, propertyInfo.Data);
            }
        }

        /// <summary>
        /// Each check is an independent if, so a single method may be the structure provider, the
        /// OK action and the Cancel action at once.
        /// </summary>
        private void ReadMethods(MethodDataInfo methodInfo)
        {
            if (methodInfo.Reader.HasAttribute<CustomContentComboControlArrayAttribute>())
            {
                // The method is called right away with no arguments, during Read, and its return
                // value becomes the source for a nested ControlArray build.
                var result = methodInfo.Data.Invoke(m_source, null);

                // A nested builder reads the returned object's attributes in turn, so that object
                // may itself describe a full control array.
                var builder = new ControlArrayBuilder(result);
                builder.Read();
                m_controlArrayStructure = builder.Structure;
            }

            if (methodInfo.Reader.HasAttribute<CustomContentComboOKActionAttribute>())
            {
                // The OK action is not checked for here; if no method is marked, OkAction stays
                // null.
                m_okAction = new MethodLinker(source: m_source, methodInvoker: methodInfo.Data.Invoker);
            }

            if (methodInfo.Reader.HasAttribute<CustomContentComboCancelActionAttribute>())
            {
                // Left null when no method is marked; CustomContentComboItem documents closing the
                // combo as the default cancel behaviour.
                m_cancelAction = new MethodLinker(source: m_source, methodInvoker: methodInfo.Data.Invoker);
            }
        }

        /// <summary>
        /// Gets ControlArray that is displayed below the preview.
        /// </summary>
        public ControlArrayStructure ControlArray => m_controlArrayStructure;

        /// <summary>
        /// Gets the content of the combo box.
        /// </summary>
        public WorksheetStructure Content => m_content;

        /// <summary>
        /// Gets the method invoked by 'OK' button.
        /// </summary>
        public IMethodLinker OkAction => m_okAction;

        /// <summary>
        /// Gets the method invoked by 'Cancel' button.
        /// </summary>
        public IMethodLinker CancelAction => m_cancelAction;
    }
}

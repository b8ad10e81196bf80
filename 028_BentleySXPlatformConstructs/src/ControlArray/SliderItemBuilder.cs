using Bentley.SXPlatform.Constructs.Annotations;
using Bentley.SXPlatform.Constructs.Worksheet;
using Bentley.SXPlatform.Core;
using System;

namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// <para>Creates <see cref="SliderItem" /></para>
    /// <para>Specification of required and optional attributes in addition to <see cref="ControlArrayItemAttribute">attributes</see></para>
    /// </summary>
    /// <para>
    /// <table border="1">
    /// <tr>
    /// <th>Attribute</th>
    /// <th align="center">Target</th>
    /// <th>Required</th>
    /// </tr>
    /// <tr>
    /// <td>ControlArraySliderAnimateActionAttribute</td>
    /// <td>Method</td>
    /// <td>Yes </td>
    /// </tr>
    /// <tr>
    /// <td>ControlArraySliderMaxValueAttribute</td>
    /// <td>Property</td>
    /// <td>Yes</td>
    /// </tr>
    /// <tr>
    /// <td>ControlArraySliderActualValueAttribute</td>
    /// <td>Property</td>
    /// <td> Yes</td>
    /// </tr>
    /// <tr>
    /// <td>ControlArraySliderFramesPerSecond</td>
    /// <td>Property</td>
    /// <td> Yes</td>
    /// </tr>
    /// <tr>
    /// <td>ControlArraySliderActions</td>
    /// <td>Property</td>
    /// <td> Yes</td>
    /// </tr>
    /// <tr>
    /// <td>ControlArraySliderIsPlayingAttribute</td>
    /// <td>Property</td>
    /// <td> Yes</td>
    /// </tr>
    /// <tr>
    /// <td>ControlArraySliderPlayingMode</td>
    /// <td>Property</td>
    /// <td> Yes</td>
    /// </tr>
    /// </table>
    /// </para>
    internal class SliderItemBuilder
    {
        /// <summary>
        /// The object whose type is scanned, and the target every linker reads from or invokes on.
        /// </summary>
        private readonly object m_source;

        /// <summary>
        /// Stays null when no method carries the animate attribute; when several do, the last one
        /// read wins.
        /// </summary>
        private IMethodLinker m_animateAction;

        private IPropertyLinker<int> m_maxValue;

        private IPropertyLinker<int> m_actualValue;

        private IPropertyLinker<SliderPlayingMode> m_sliderPlayingMode;

        private IPropertyLinker<int> m_framesPerSecond;

        private IPropertyLinker<SliderAction> m_sliderActions;

        private IPropertyLinker<bool> m_isPlaying;

        /// <summary>
        /// The attribute checks form an else-if chain, so a property with several slider attributes
        /// is linked only to the first match in this order: MaxValue, ActualValue, FramesPerSecond,
        /// Actions, IsPlaying, PlayingMode.
        /// </summary>
        private void ReadProperties(PropertyDataInfo propertyInfo)
        {
            // When several properties carry the same attribute, each later one replaces the
            // earlier linker, so only the last one read is kept.
            if (propertyInfo.Reader.HasAttribute<ControlArraySliderMaxValueAttribute>())
            {
                m_maxValue = new PropertyLinker<int>(m_source, propertyInfo.Data);
            }
            else if (propertyInfo.Reader.HasAttribute<ControlArraySliderActualValueAttribute>())
            {
                m_actualValue = new PropertyLinker<int>(m_source, propertyInfo.Data);
            }
            else if (propertyInfo.Reader.HasAttribute<ControlArraySliderFramesPerSecondAttribute>())
            {
                m_framesPerSecond = new PropertyLinker<int>(m_source, propertyInfo.Data);
            }
            else if (propertyInfo.Reader.HasAttribute<ControlArraySliderActionsAttribute>())
            {
                m_sliderActions = new PropertyLinker<SliderAction>(m_source, propertyInfo.Data);
            }
            else if (propertyInfo.Reader.HasAttribute<ControlArraySliderIsPlayingAttribute>())
            {
                m_isPlaying = new PropertyLinker<bool>(m_source, propertyInfo.Data);
            }
            else if (propertyInfo.Reader.HasAttribute<ControlArraySliderPlayingModeAttribute>())
            {
                m_sliderPlayingMode = new PropertyLinker<SliderPlayingMode>(m_source, propertyInfo.Data);
            }
        }

        private void ReadMethods(MethodDataInfo methodInfo)
        {
            if (methodInfo.Reader.HasAttribute<ControlArraySliderAnimateActionAttribute>())
            {
                // Only the method's invoker is captured, and it is invoked later against m_source.
                m_animateAction = new MethodLinker(source: m_source, methodInvoker: methodInfo.Data.Invoker);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SliderItemBuilder" /> class.
        /// </summary>
        /// <param name="source">Source object</param>
        public SliderItemBuilder(object source)
        {
            m_source = source;
        }

        /// <summary>
        /// Reads attributes
        /// </summary>
        public void Read()
        {
            // Attributes are read from the runtime type of the source, so a derived type's members
            // are included, and a null source throws here.
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());
            // Methods are read before properties; the two passes write to separate fields, so the
            // order changes nothing in the result.
            reader.ReadAttributesMethods(ReadMethods);
            reader.ReadAttributesProperties(ReadProperties);
        }

        /// <summary>
        /// Gets MethodLinker for the method containing attribute <see cref="ControlArraySliderAnimateActionAttribute" />.
        /// </summary> 
        public IMethodLinker AnimateAction => m_animateAction;

        /// <summary>
        /// Gets PropertyLinker for the property containing attribute <see cref="ControlArraySliderMaxValueAttribute" />.
        /// </summary>
        public IPropertyLinker<int> MaxValue => m_maxValue;

        /// <summary>
        /// Gets PropertyLinker for the property containing attribute <see cref="ControlArraySliderActualValueAttribute" />.
        /// </summary> 
        public IPropertyLinker<int> ActualValue => m_actualValue;

        /// <summary>
        /// Gets PropertyLinker for the property containing attribute <see cref="ControlArraySliderFramesPerSecondAttribute" />.
        /// </summary>
        public IPropertyLinker<int> FramesPerSecond => m_framesPerSecond;

        /// <summary>
        /// Gets PropertyLinker for the property containing attribute <see cref="ControlArraySliderActionsAttribute" />.
        /// </summary> 
        public IPropertyLinker<SliderAction> SliderActions => m_sliderActions;

        /// <summary>
        /// Gets PropertyLinker for the property containing attribute <see cref="ControlArraySliderPlayingModeAttribute" />.
        /// </summary>
        public IPropertyLinker<SliderPlayingMode> SliderPlayingMode => m_sliderPlayingMode;

        /// <summary>
        /// Gets PropertyLinker for the property containing attribute <see cref="ControlArraySliderIsPlayingAttribute" />.
        /// </summary>
        public IPropertyLinker<bool> IsPlaying => m_isPlaying;
    }
}

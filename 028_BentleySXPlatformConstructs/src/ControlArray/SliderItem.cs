namespace Bentley.SXPlatform.Constructs.ControlArray
{
    /// <summary>
    /// SliderItem provide an animation for source object.
    /// </summary>
    public class SliderItem : BaseItem
    {
        /// <inheritdoc />
        protected override EditorType GetEditorType()
        {
            // The slider's behaviour is driven entirely by linkers that SliderItemBuilder fills
            // from the source's attributes.
            return EditorType.Slider;
        }

        /// <summary>
        /// Gets or sets the Slider method
        /// </summary>
        public IMethodLinker AnimateAction { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{int}" />
        /// interface which defines the property that represents the Maximum value at a
        /// frame scale <para>Default property: 0</para>
        /// </summary>
        public IPropertyLinker<int> MaxValue { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{int}" />
        /// interface which defines the property that represents the updated calculated value
        /// of the source object <para>Default property: 0</para>
        /// </summary>
        public IPropertyLinker<int> ActualValue { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{int}" />
        /// interface which defines the property that represents the set number of frames
        /// per second for the slider <para>Default property: 0</para>
        /// </summary>
        public IPropertyLinker<int> FramesPerSecond { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{SliderAction}" />
        /// interface which defines the property that represents the actions that can take
        /// place with the slider <para>Default property: Empty</para>
        /// </summary>
        public IPropertyLinker<SliderAction> SliderActions { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{bool}" />
        /// interface which defines the property that represents the Actvity of the slider
        /// and enables its disabling.
        /// </summary>
        public IPropertyLinker<bool> IsPlaying { get; set; }

        /// <summary>
        /// An object implementing <see cref="IPropertyLinker{SliderPlayingMode}" />
        /// interface which defines the property that represents possible options for
        /// playing mode <para>Default property: Empty</para>
        /// </summary>
        public IPropertyLinker<SliderPlayingMode> SliderPlayingMode { get; set; }
    }
}

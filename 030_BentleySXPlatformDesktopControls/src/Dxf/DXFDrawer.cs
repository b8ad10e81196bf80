using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions.XYZ;


namespace Bentley.SXPlatform.DesktopControls.Dxf
{
    /// <summary>
    /// Collects drawing calls into a command list. Attributes and transforms are held on stacks
    /// whose top is the current state. Every Begin must be matched by End before the next Begin,
    /// and vertexes and texts are only accepted between the two.
    /// </summary>
    public class DXFDrawer : IDXFDrawer, IDXFRender
    {
        private TDxf m_CommandList = new TDxf();
        private Stack<DxfAttributes> m_StackAttributes = new Stack<DxfAttributes>();
        private Stack<Matrixes> m_StackTransformations = new Stack<Matrixes>();
        private TextDataList m_Texts;

        private bool m_DxfBeginActive;
        private bool m_BlockActive;
        private int m_ActiveBlockID;
        private int m_BlockLevel;
        /// <summary>
        /// Starts at MaxValue so the first FontSize call sets the minimum.
        /// </summary>
        private double m_MinTextFontSize = Double.MaxValue;
        private double m_TextZoomFactor = 1;
        private GraphQuadrant m_GraphQadrant;
        /// <summary>
        /// Snapshots the current top attributes into a new command. Later attribute changes do not
        /// alter commands that were already added.
        /// </summary>
        private CommandAttributes GetCommandAttribes()
        {
            var curAttrib = m_StackAttributes.Peek();
            return new CommandAttributes(curAttrib.GroupID,
                                         curAttrib.CommandId,
                                         curAttrib.Layer,
                                         curAttrib.LayerGroup,
                                         curAttrib.LineStyle,
                                         curAttrib.LineWidth,
                                         curAttrib.LineScale,
                                         curAttrib.ArrowHeadSize,
                                         curAttrib.DimStyle,
                                         curAttrib.DimSize,
                                         curAttrib.TextFontSize,
                                         m_TextZoomFactor,
                                         curAttrib.TextFontName,
                                         curAttrib.TextFontStyle,
                                         curAttrib.TextFontDecoration,
                                         curAttrib.TextFontWeights);
        }

        private TextDataAttributes GetTextDataAttributes()
        {
            var curAttrib = m_StackAttributes.Peek();
            return new TextDataAttributes(
                curAttrib.TextColor,
                curAttrib.HorizontalJustification,
                curAttrib.VerticalJustification,
                curAttrib.TextID,
                0);
        }
        
        /// <summary>
        /// Radii and the dimension offset are scaled by the current transform when the vertex is
        /// created, so later Scale calls do not affect vertexes already added.
        /// </summary>
        private VertexAttributes GetVertexAttributes()
        {
            var curAttrib = m_StackAttributes.Peek();
            var curMatrixes = m_StackTransformations.Peek();
            double dimOffset = curMatrixes.TransformScale(curAttrib.DimOffset);
            double radius1 = curMatrixes.TransformScale(curAttrib.Radius);
            double radius2 = curMatrixes.TransformScale(curAttrib.Radius2);
            return new VertexAttributes(
                curAttrib.Color,
                curAttrib.StackedTextDirection,
                curAttrib.JustificationTextEnabled,
                dimOffset,
                radius1,
                curAttrib.StartAngle,
                curAttrib.EndAngle,
                curMatrixes.RotationMatrix,
                curMatrixes.AllMatrix,
                curMatrixes.ScaleMatrix,
                curMatrixes.FlipPoint,
                radius2,
                curAttrib.ArrowDirection
                );
        }

        /// <summary>
        /// Fonts smaller than 0.5 get a factor that brings the smallest font up to size 1. For
        /// example, a minimum of 0.25 gives 4. A font size of 0 would give infinity.
        /// </summary>
        private double GetCorrectionFontSizeFactor()
        {
            return (m_MinTextFontSize < 0.5) ? 1 / m_MinTextFontSize : 1;
        }

        /// <summary>
        /// The dimension offset applies only to the next vertex; Vertex calls this after each
        /// vertex is added.
        /// </summary>
        private void ResetDimentionOffset()
        {
            var curAttrib = m_StackAttributes.Peek();
            curAttrib.DimOffset = 0;
        }

        private void AddText(TextData Value)
        {
            m_Texts.Add(Value);
        }

        private void ClearTexts()
        {
            m_Texts.Clear();
        }

        /// <summary>
        /// Takes the texts gathered since the last vertex. Vertex clears the list afterwards, so
        /// each text belongs to exactly one vertex.
        /// </summary>
        private Texts GetTexts()
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            return new Texts(m_Texts.Items, dxfAttribute.StackedTextDirection);
        }
        private void ExceptionMissingBeginCommand()
        {
            throw new Exception("Missing a \"Begin\" command");
        }

        /// <summary>
        /// In QuadrantIV, y is negated and z is set to 0; otherwise the position is unchanged.
        /// </summary>
        private xyz GetPositonOnQuadrant(xyz position)
        {
            return (m_GraphQadrant != GraphQuadrant.QuadrantIV) ? position : new xyz(position.x, -position.y, 0); 
        }
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        
        public DXFDrawer(GraphQuadrant quadrant)
        {
            // Initialize attributes for nested push/pop calls
            m_StackTransformations.Push(new Matrixes());
            // Each stack starts with one base entry, so Peek works before any Push. A Pop that is
            // not matched by a Push removes the base entry, and the next Peek then throws.
            m_StackAttributes.Push(new DxfAttributes());
           
            //m_Texts contains a list of the texts found in the dxf,
            m_Texts = new TextDataList();

            //Initialize Quadrant
            m_GraphQadrant = quadrant;
            // QuadrantIV flips the base matrix once, so every later transform inherits the y-down
            // orientation.
            if (quadrant == GraphQuadrant.QuadrantIV)
            {
                FlipVertical();
            }
        }

        /// <summary>
        /// Defaults to QuadrantI, which needs no flip.
        /// </summary>
        public DXFDrawer() : this(GraphQuadrant.QuadrantI) {}

        ///Nested calls to save or restore
        ///the matrix (used for transformations) and the attribute.

       /// <summary>
        /// Saves both Attributes and Transformed coordinates in a stack.
        /// </summary>
       public void PushAll()
        {
            // PopAll pops in the reverse order, attributes then matrix, so pushes and pops stay
            // symmetric.
            PushMatrix();
            PushAttrib();
        }

        ///Saves the current attribute( text color,linestyle..) in a stack.
       
        public void PushAttrib()
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            // The top is cloned so that changes after the push can be undone by a pop.
            m_StackAttributes.Push(dxfAttribute.Clone());
        }

        /// <summary>
        /// Saves the current coordinates (transformations position)in a stack.
        /// </summary>
        
        public void PushMatrix()
        {
            Matrixes matrixes = m_StackTransformations.Peek();
            m_StackTransformations.Push(matrixes.Clone());
        }

        /// <summary>
        /// Retrieves both attributes and coordinates from the stack.
        /// </summary>

        public void PopAll()
        {
            PopAttrib();
            PopMatrix();
        }

        /// <summary>
        /// Retrieves the current attributes in the stack .
        /// </summary>
        
        public void PopAttrib()
        {
            m_StackAttributes.Pop();
        }

        /// <summary>
        /// Retrieves the current coordinates in the stack .
        /// </summary>
        
        public void PopMatrix()
        {
            m_StackTransformations.Pop();
        }

        ///Transformations during the creation of each "entity".
        ///Transformations are applied once "vertex" is called.

        /// <summary>
        /// Flipping horizontally the object
        /// </summary>
        
        public void FlipHorizontal()
        {
            Matrixes curMatrixes = m_StackTransformations.Peek();
            curMatrixes.FlipHorizontal();
        }

        /// <summary>
        /// Flipping vertically the object
        /// </summary>
       
        public void FlipVertical()
        {
            Matrixes curMatrixes = m_StackTransformations.Peek();
            curMatrixes.FlipVertical();
        }

        /// <summary>
        /// Scaling the object
        /// </summary>
        /// <param name="x">Horizontal scaling</param>
        /// <param name="y">Vertical scaling</param>
       
        public void Scale(double x, double y)
        {
            Matrixes curMatrixes = m_StackTransformations.Peek();
            curMatrixes.Scale(x, y);
        }
        
        /// <summary>
        /// Translate the object
        /// </summary>
        /// <param name="x">Horizontal Translation</param>
        /// <param name="y">Vertical Translation</param>
        
        public void Translate(double x, double y)
        {
            Matrixes curMatrixes = m_StackTransformations.Peek();
            curMatrixes.Translate(x, y);
        }


        /// <summary>
        /// Rotate the object
        /// </summary>
        /// <param name="angle">angle in degrees.</param>
       
        public void Rotate(double angle)
        {
            // The rotation is stored on the matrix and also recorded as the attribute angle. The
            // angle is replaced, not added, while the matrix rotation accumulates.
            Matrixes curMatrixes = m_StackTransformations.Peek();
            curMatrixes.Rotate(angle);
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.AngleRotation = angle;
        }
        /// <summary>
        /// "Begin" calls initializes any new entity.
        /// By default is activated. 
        /// If the command is disabled
        /// any of the attributes calls
        /// won't be able to do anything. 
        /// </summary>
        /// <param name="Mode"> SLM_MODE_XXX constants</param>
        
        
        public void Begin(Element Mode)
        {
            // Nesting is not allowed; a Begin during an active Begin throws.
            if (m_DxfBeginActive)
            {
                throw new Exception("DXF \"Begin\" without \"End\".");
            }
            m_DxfBeginActive = true;
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            // A disabled mode adds no command. It still marks Begin as active, so End remains
            // required, and later Text and Vertex calls are silently ignored.
            if (dxfAttribute.IncludedAsDisabledMode(Mode))
            {
                m_CommandList.CurrentCommandEnabled = false;
                return;
            }
            m_CommandList.AddCommand(Mode, m_ActiveBlockID, m_StackTransformations.Peek(), GetCommandAttribes());
        }
        /// <summary>
        /// End the current entity.
        /// The new entities with values will
        /// add to the command list.
        /// </summary>
        
        public void End()
        {
            if (!m_DxfBeginActive)
            {
                throw new Exception("DXF \"End\" without \"Begin\".");
            }
            // Re-enables collection so that a disabled Begin does not carry over to the next
            // command.
            m_DxfBeginActive = false;
            m_CommandList.CurrentCommandEnabled = true;
        }

        /// <summary>
        /// This is used for the dimensions command. Sets
        /// the offset distance which can be computer by the
        /// product scale and offset.
        /// </summary>
        /// <param name="offset"></param>

        public void DimOffset(double offset)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.DimOffset = offset;
        }

        /// <summary>
        /// This is used for the dimensions command. Sets
        /// The size for the dimension lines
        /// </summary>
        /// <param name="size"></param>

        public void DimSize(double size)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.DimSize = size;
        }

        /// <summary>
        /// Sets the Dim style (Inside, Outside)
        /// </summary>
        /// <param name="style"></param>
        
        public void DimStyle(DimStyles style)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.DimStyle = style;
        }

        /// <summary>
        /// defines the beginning and ends to draw the arc 
        /// and put the arrow a the offset.
        /// </summary>
        /// <param name="startAngle"></param>
        /// <param name="endAngle"></param>
        /// <param name="arrowIn"></param>
        
        public void Angles(double startAngle, double endAngle, ArrowPosition arrowIn)
        {
            var dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.StartAngle = startAngle;
            dxfAttribute.EndAngle = endAngle;
            dxfAttribute.ArrowDirection = arrowIn;
        }

        /// <summary>
        /// Sets the Arrow Head Size, Any value sent must be an absolute coordinates. 
        /// </summary>
        /// <param name="size"></param>
        
        public void ArrowHeadSize(double size)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.ArrowHeadSize = size;
        }

        /// <summary>
        /// This is a helper for the IDG Command ID. Sets the Command ID,
        /// this coding comes from the IDG specification, the last two number
        /// does not change.
        /// </summary>
        /// <param name="value"></param>
        
        public void BaseCommandId(int value)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.BaseCommandId = value;
        }

        /// <summary>
        /// Start of Dxf Block. It does nothing but "knows" 
        /// that all attributes and matrixes calls are are 
        /// in this block and updates the Command ID for 
        /// the entire block "plus" a nested level ID.
        /// </summary>
        /// <param name="x"></param>
        ///<param name="y"></param>
        
        public void BlockBegin(double x, double y)
        {
            // The block ID increases only on the outermost BlockBegin, so nested blocks share the
            // ID of the outer block. The x and y arguments are ignored.
            if (!m_BlockActive)
            {
                ++m_ActiveBlockID;
            }
            m_BlockActive = true;
            ++m_BlockLevel;
        }
        /// <summary>
        /// End of Dxf Block. It does nothing but "knows 
        /// that every call is over and the ID is no 
        /// longer needed after the last element.
        /// </summary>

        public void BlockEnd()
        {
            // An unmatched BlockEnd makes the level negative and never reactivates the block.
            --m_BlockLevel;
            if (m_BlockLevel == 0)
            {
                m_BlockActive = false;
            }
        }

        /// <summary>
        /// Sets the Line color ,Arc,Ellipse, Rectangle, 
        /// polylines, Circle for default, only one color per 
        /// list. example: (L100,L200) within a call.
        /// </summary>
        /// <param name="color"></param>
        
        public void Color(RGBAColor color)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.Color = color;
        }

        /// <summary>
        /// Reserved for the TEXT command, is used instead of color
        /// </summary>
        /// <param name="color"></param>
        
        public void TextColor(RGBAColor color)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.TextColor = color;
        }
        /// <summary>
        /// Check if the command is enabled for the current Mode. 
        /// By default the mode is activated, 
        /// command Disable can disable any mode use in 
        /// the dxf commands. If the command is Disabled nothing will
        /// happen in the call tree.
        /// </summary>
        /// <param name="mode"> sets a mode to check if the DXF file use 
        /// a commands disabled (SLM_MODE_XXXX</param>
        /// <returns></returns>
        
        public bool CommandEnabled(Element mode)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            return !dxfAttribute.IncludedAsDisabledMode(mode);
        }

        /// <summary>
        /// Sets the command id to differentiate the entities.
        /// </summary>
        /// <param name="Id"></param>
        
        public void CommandId(int Id)
        {
            // The command ID is BaseCommandId plus Id at the time of the call. Changing
            // BaseCommandId later does not update IDs already set.
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.CommandId = dxfAttribute.BaseCommandId + Id;
        }

        /// <summary>
        /// Check if the current command is Enabled .
        /// </summary>
        /// <returns></returns>
        
        public bool CurrentCommandEnabled()
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }
            return m_CommandList.CurrentCommandEnabled;
        }

        /// <summary>
        ///  Disable a type of entity or entities call. The
        /// Entities will be drawn if the enum command 
        /// is not using any enable Entity (elSLM_MODE_XXX) .
        /// </summary>
        /// <param name="element"> Sets a mode to Enable or disable any drawing </param>
        
        public void Disable(Element element)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.DisableElement(element);
        }

        /// <summary>
        /// Sets the Font Name
        /// </summary>
        /// <param name="fontName"></param>
        
        public void FontName(FontFamily fontName)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.TextFontName = fontName;
        }


        /// <summary>
        /// Sets the Font Size
        /// </summary>
        /// <param name="size"></param>
        public void FontSize(double size)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.TextFontSize = size;
            // Keeps the smallest size seen over the drawer's lifetime. A pop does not raise it
            // back.
            m_MinTextFontSize = Math.Min(m_MinTextFontSize, size);
        }

        /// <summary>
        /// Sets the Font Style
        /// </summary>
        /// <param name="style"></param>
        
        public void FontStyle(FontStyles style)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.TextFontStyle = style;
        }

        /// <summary>
        /// Sets the Font Decoration
        /// </summary>
        /// <param name="fontDecoration"></param>
       
        public void FontDecoration(FontDecoration fontDecoration)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.TextFontDecoration = fontDecoration;
        }

        /// <summary>
        /// Set the Font Weights
        /// </summary>
        /// <param name="fontWeight"></param>
        
        public void FontWeights(FontWeights fontWeight)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.TextFontWeights = fontWeight;
        }
       
        /// <summary>
        /// Sets the group layer by name.
        /// </summary>
        /// <param name="groupLayer"></param>
        
        public void GroupLayer(string groupLayer)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.LayerGroup = groupLayer;
        }

        /// <summary>
        /// Sets the Layer by name.
        /// </summary>
        /// <param name="layerName"></param>
        
        public void Layer(string layerName)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.Layer = layerName;
        }

        /// <summary>
        /// This command supersets the Text justification,
        /// it changes the text direction and position depending of the
        /// Bentley coodinates, that means, any angle that is
        /// from 90 to 270 degrees will justify the text in opposite 
        /// way that it is normally.
        /// </summary>
        /// <param name="justification"></param>
       
        public void JustificationTextEnabled(bool justification)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.JustificationTextEnabled = justification;
        }

        /// <summary>
        /// Sets LineStyle by name. (Dashed,Solid).
        /// </summary>
        /// <param name="lineStyle"></param>
        
        public void LineStyle(LineStyles lineStyle)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.LineStyle = lineStyle;
        }

        /// <summary>
        /// Sets the LineWidth by name. ( Fat,Normal,Slim)
        /// </summary>
        /// <param name="width"></param>
       
        public void LineWidth(LineWidth width)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.LineWidth = width;
        }
        
        /// <summary>
        /// Sets the dash scale for non solid lines.
        /// </summary>
        /// <param name="scale"></param>
        
        public void LineScale(double scale)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.LineScale = scale;
        }
        /// <summary>
        /// Sets the radius for circles or arcs used by arclocus and smartlines.
        /// </summary>
        /// <param name="radius"></param>
        
        public void Radius(double radius)
        {
            var curAttrib = m_StackAttributes.Peek();
            curAttrib.Radius = radius;
            // With one radius, both axes are equal, so the shape is treated as a circle.
            curAttrib.Radius2 = radius;
        }

        public void Radius(double radius1, double radius2)
        {
            var curAttrib = m_StackAttributes.Peek();
            curAttrib.Radius = radius1;
            curAttrib.Radius2 = radius2;
        }

        /// <summary>
        /// Sets the text.
        /// </summary>
        /// <param name="text"></param>
        
        public void Text(string text)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }
            if (!m_CommandList.CurrentCommandEnabled)
            {
                return;
            }
            TextData txt = new TextData(text, GetTextDataAttributes());
            AddText(txt);
        }

        /// <summary>
        /// This is a helper used for binded object (objects with embeded 
        /// information). it sets the ID and associate it with the text
        /// that is been drawn.
        /// </summary>
        /// <param name="ID"></param>
        
        public void TextID(int ID)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            // Negative IDs wrap when cast to uint; for example, -1 becomes 4294967295.
            dxfAttribute.TextID = (uint)ID;
        }

        /// <summary>
        /// Sets the Text direction based on elSLM_XXXX enum constants.
        /// </summary>
        /// <param name="direction"></param>
       
        public void TextDirection(StackedTextDirection direction)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.StackedTextDirection = direction;
        }

        /// <summary>
        /// Justifies the Text horizontal and vertical.
        /// </summary>
        /// <param name="horizontal"></param>
        /// <param name="vertical"></param>
        
        public void TextAlignment(HorizontalTextAlignment horizontal, VerticalTextAlignment vertical)
        {
            DxfAttributes dxfAttribute = m_StackAttributes.Peek();
            dxfAttribute.HorizontalJustification = horizontal;
            dxfAttribute.VerticalJustification = vertical;
        }

        /// <summary>
        /// Vertex values The vertex are vector coordinates in x,y.
        /// The Vertex makes use of the arc makes use of the vertexes,
        /// the vertex contains the disable command. Vertexes also define
        /// the matrixes coordinates. Some entities like dimension uses 
        /// the text that has been called previously.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        
        public void Vertex(double x, double y)
        {
            if (!m_DxfBeginActive)
            {
                ExceptionMissingBeginCommand();
            }
            if (!m_CommandList.CurrentCommandEnabled)
            {
                return;
            }
            Matrixes curMatrices = m_StackTransformations.Peek();

            TVertex tVertex;
            xyz localLocation = new xyz(x, y, 0);
            // The global location uses the full current transform, while the local location keeps
            // the raw input and only receives the quadrant y flip.
            xyz globalLocation = curMatrices.TransformAll(localLocation);

            localLocation = GetPositonOnQuadrant(localLocation);

            // The vertex subtype is chosen by the current command's mode and must match what the
            // drawer for that mode expects.
            switch (m_CommandList.CurrentCommandMode)
            {
                case Element.Dimension:
                {
                    tVertex = new TDimVertex(localLocation, globalLocation, GetTexts(), GetVertexAttributes());
                    break;
                }
                case Element.Circle:
                case Element.SolidCircle:
                {
                    tVertex = new TCircleVertex(localLocation, globalLocation, GetTexts(), GetVertexAttributes());
                    break;
                }
                case Element.Arc:
                {
                    tVertex = new TArcVertex(localLocation, globalLocation, GetTexts(), GetVertexAttributes());
                    break;
                }
                case Element.ArrowArc:
                {
                    tVertex = new TArrowArcVertex(localLocation, globalLocation, GetTexts(), GetVertexAttributes());
                    break;
                }
                default: // The other commands uses the same constructor
                {
                    tVertex = new TVertex(localLocation, globalLocation, GetTexts(), GetVertexAttributes());
                    break;
                }
            }

            m_CommandList.AddVertex(tVertex);
            // Pending texts and the dimension offset are reset after each vertex, so they never
            // leak onto the next one.
            ClearTexts();
            ResetDimentionOffset();
        }

        /// <summary>
        /// Returns an array list of all the comands in the command list
        /// which is shown on the code window .
        /// </summary>
        public Command[] Commands { get { return m_CommandList.Commands(); } }

        /// <summary>
        /// Returns an array list of all the layers in the Layer list
        /// </summary>
        public ILayer[] Layers { get { return m_CommandList.Layers(); } }
        
        /// <summary>
        /// Returns an string list of all the layers in the Layer list
        /// </summary>
        /// <returns>is an array string of layers.</returns>
        public string[] LayersToString { get { return m_CommandList.LayersToString(); } }

        /// <summary>
        /// Returns the limits of the dxf. 
        /// </summary>
        /// <returns>is a Dxf limits</returns>
        public RLimits Limits { get { return m_CommandList.GetDxfLimits(); } }
        

        /// <summary>
        /// Returns the correction factor according to current min font size
        /// </summary>
        /// <returns>is a double number</returns>

        public double CorrectionFontSizeFactor { get { return GetCorrectionFontSizeFactor(); } }

        public GraphQuadrant GraphQadrant { get { return m_GraphQadrant; } }

        /// <summary>
        /// Text Zoom affects only the dxf calls that creates texts. Text Zoom factor will multiply
        /// the text size of the render but not the text size read in the settings
        /// </summary>
        public double TextZoomFactor
        {
            // Only affects commands created after it is set, because the factor is copied in
            // GetCommandAttribes.
            set { this.m_TextZoomFactor = value; }
        }

        /// <summary>
        /// Applies the current top transform, including any QuadrantIV flip, to a point supplied by
        /// the caller.
        /// </summary>
        public xyz ToGlobal(xyz point)
        {
            Matrixes curMatrices = m_StackTransformations.Peek();
            return curMatrices.TransformAll(point);
        }

    }
}

using System;

namespace ReportModule
{
	/// <summary>
	/// Summary description for ReportFont.
	/// </summary>
	public class ReportFont : ICloneable
	{
		string fontName = "Arial";
		/// <summary>
		/// The defaults hold when a file omits these elements, because the serializer only
		/// overwrites values that are present.
		/// </summary>
		int fontSize = 10;
		string fontWeight = "Normal";
		string fontStyle = "Regular";
		
		public ReportFont()
		{
		}

		/// <summary>
		/// Generates a new instance of the ReportFont class using the specified font name and font size
		/// </summary>
		/// <param name="strFontName">Font name</param>
		/// <param name="fontSize">Font size</param>
		public ReportFont(string strFontName,int fontSize)
		{
			// The name goes through the translation step in its setter, while the size is stored
			// as given with no range check.
			this.FontName = strFontName;
			this.FontSize = fontSize;
		}
		
		#region IClonable interface
		
		public virtual object Clone()
		{
			// Clone writes the fields directly, so the values are not translated a second time.
			return new ReportFont()
			{
				fontSize = this.fontSize,
				fontName = this.fontName,
				fontStyle = this.fontStyle,
				fontWeight = this.fontWeight
			};
		}
		#endregion
		
		#region Class properties

		/// <summary>
		/// Gets or sets the font name
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "FontName")]
		public string FontName
		{
			get{return fontName;}
			// Every assigned string, including values read from XML, goes through TranslateUtility
			// before it is stored.
			set{fontName = TranslateUtility.GetTranslatedString(value);}
		}

		/// <summary>
		/// Gets or sets the font size
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "FontSize")]
		public int FontSize
		{
			get{return fontSize;}
			set{fontSize = value;}
		}

		/// <summary>
		/// Gets or sets the font weight
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "FontWeight")]
		public string FontWeight
		{
			get{return fontWeight;}
			set{fontWeight = TranslateUtility.GetTranslatedString(value);}
		}

		/// <summary>
		/// Gets or sets the font style
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "FontStyle")]
		public string FontStyle
		{
			get{return fontStyle;}
			set{fontStyle = TranslateUtility.GetTranslatedString(value);}
		}
		#endregion
	}
}

using System.Xml.Serialization;

namespace JalnoVio {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Imperial {
        
        private impArea areaUnitField;
        
        private impLinear linearUnitField;
        
        private impVolume volumeUnitField;
        
        private impTemperature temperatureUnitField;
        
        private impPressure pressureUnitField;
        
        private impDiameter diameterUnitField;
        
        private bool diameterUnitFieldSpecified;
        
        private impWidth widthUnitField;
        
        private bool widthUnitFieldSpecified;
        
        private impHeight heightUnitField;
        
        private bool heightUnitFieldSpecified;
        
        private impVelocity velocityUnitField;
        
        private bool velocityUnitFieldSpecified;
        
        private impFlow flowUnitField;
        
        private bool flowUnitFieldSpecified;
        
        private angularType angularUnitField;
        
        private angularType directionUnitField;
        
        public Imperial() {
            this.angularUnitField = angularType.radians;
            this.directionUnitField = angularType.radians;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impArea areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impLinear linearUnit {
            get {
                return this.linearUnitField;
            }
            set {
                this.linearUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impVolume volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impTemperature temperatureUnit {
            get {
                return this.temperatureUnitField;
            }
            set {
                this.temperatureUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impPressure pressureUnit {
            get {
                return this.pressureUnitField;
            }
            set {
                this.pressureUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impDiameter diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diameterUnitSpecified {
            get {
                return this.diameterUnitFieldSpecified;
            }
            set {
                this.diameterUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impWidth widthUnit {
            get {
                return this.widthUnitField;
            }
            set {
                this.widthUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthUnitSpecified {
            get {
                return this.widthUnitFieldSpecified;
            }
            set {
                this.widthUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impHeight heightUnit {
            get {
                return this.heightUnitField;
            }
            set {
                this.heightUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightUnitSpecified {
            get {
                return this.heightUnitFieldSpecified;
            }
            set {
                this.heightUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impVelocity velocityUnit {
            get {
                return this.velocityUnitField;
            }
            set {
                this.velocityUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool velocityUnitSpecified {
            get {
                return this.velocityUnitFieldSpecified;
            }
            set {
                this.velocityUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public impFlow flowUnit {
            get {
                return this.flowUnitField;
            }
            set {
                this.flowUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowUnitSpecified {
            get {
                return this.flowUnitFieldSpecified;
            }
            set {
                this.flowUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(angularType.radians)]
        public angularType angularUnit {
            get {
                return this.angularUnitField;
            }
            set {
                this.angularUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(angularType.radians)]
        public angularType directionUnit {
            get {
                return this.directionUnitField;
            }
            set {
                this.directionUnitField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Metric {
        
        private metArea areaUnitField;
        
        private metLinear linearUnitField;
        
        private metVolume volumeUnitField;
        
        private metTemperature temperatureUnitField;
        
        private metPressure pressureUnitField;
        
        private metDiameter diameterUnitField;
        
        private bool diameterUnitFieldSpecified;
        
        private metWidth widthUnitField;
        
        private bool widthUnitFieldSpecified;
        
        private metHeight heightUnitField;
        
        private bool heightUnitFieldSpecified;
        
        private metVelocity velocityUnitField;
        
        private bool velocityUnitFieldSpecified;
        
        private metFlow flowUnitField;
        
        private bool flowUnitFieldSpecified;
        
        private angularType angularUnitField;
        
        private angularType directionUnitField;
        
        public Metric() {
            this.angularUnitField = angularType.radians;
            this.directionUnitField = angularType.radians;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metArea areaUnit {
            get {
                return this.areaUnitField;
            }
            set {
                this.areaUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metLinear linearUnit {
            get {
                return this.linearUnitField;
            }
            set {
                this.linearUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metVolume volumeUnit {
            get {
                return this.volumeUnitField;
            }
            set {
                this.volumeUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metTemperature temperatureUnit {
            get {
                return this.temperatureUnitField;
            }
            set {
                this.temperatureUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metPressure pressureUnit {
            get {
                return this.pressureUnitField;
            }
            set {
                this.pressureUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metDiameter diameterUnit {
            get {
                return this.diameterUnitField;
            }
            set {
                this.diameterUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool diameterUnitSpecified {
            get {
                return this.diameterUnitFieldSpecified;
            }
            set {
                this.diameterUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metWidth widthUnit {
            get {
                return this.widthUnitField;
            }
            set {
                this.widthUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthUnitSpecified {
            get {
                return this.widthUnitFieldSpecified;
            }
            set {
                this.widthUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metHeight heightUnit {
            get {
                return this.heightUnitField;
            }
            set {
                this.heightUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightUnitSpecified {
            get {
                return this.heightUnitFieldSpecified;
            }
            set {
                this.heightUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metVelocity velocityUnit {
            get {
                return this.velocityUnitField;
            }
            set {
                this.velocityUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool velocityUnitSpecified {
            get {
                return this.velocityUnitFieldSpecified;
            }
            set {
                this.velocityUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public metFlow flowUnit {
            get {
                return this.flowUnitField;
            }
            set {
                this.flowUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flowUnitSpecified {
            get {
                return this.flowUnitFieldSpecified;
            }
            set {
                this.flowUnitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(angularType.radians)]
        public angularType angularUnit {
            get {
                return this.angularUnitField;
            }
            set {
                this.angularUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(angularType.radians)]
        public angularType directionUnit {
            get {
                return this.directionUnitField;
            }
            set {
                this.directionUnitField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Pnts {
        
        private P[] pField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P")]
        public P[] P {
            get {
                return this.pField;
            }
            set {
                this.pField = value;
            }
        }
    }
}

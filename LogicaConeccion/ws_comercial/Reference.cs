namespace LogicaConeccion.ws_comercial {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="I110Respuesta", Namespace="http://www.torrarex.com/")]
    public class I110Respuesta : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool ResultadoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ArrayOfString MensajesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XmlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PartAbiertasClientesResult[] PartAbiertasClientesResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string XmlEnvioField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Resultado {
            get {
                return this.ResultadoField;
            }
            set {
                if ((this.ResultadoField.Equals(value) != true)) {
                    this.ResultadoField = value;
                    this.RaisePropertyChanged("Resultado");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public ArrayOfString Mensajes {
            get {
                return this.MensajesField;
            }
            set {
                if ((object.ReferenceEquals(this.MensajesField, value) != true)) {
                    this.MensajesField = value;
                    this.RaisePropertyChanged("Mensajes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Xml {
            get {
                return this.XmlField;
            }
            set {
                if ((object.ReferenceEquals(this.XmlField, value) != true)) {
                    this.XmlField = value;
                    this.RaisePropertyChanged("Xml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public PartAbiertasClientesResult[] PartAbiertasClientesResult {
            get {
                return this.PartAbiertasClientesResultField;
            }
            set {
                if ((object.ReferenceEquals(this.PartAbiertasClientesResultField, value) != true)) {
                    this.PartAbiertasClientesResultField = value;
                    this.RaisePropertyChanged("PartAbiertasClientesResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string XmlEnvio {
            get {
                return this.XmlEnvioField;
            }
            set {
                if ((object.ReferenceEquals(this.XmlEnvioField, value) != true)) {
                    this.XmlEnvioField = value;
                    this.RaisePropertyChanged("XmlEnvio");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartAbiertasClientesResult", Namespace="http://www.torrarex.com/")]
    public class PartAbiertasClientesResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClaseDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClavedeContabilizacionField;
        
        private System.DateTime FechaDocumentoField;
        
        private decimal ImporteMLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenciaFacturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClavedeRef3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DocumentoCompensacionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipodeNotadeCreditoField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Cliente {
            get {
                return this.ClienteField;
            }
            set {
                if ((object.ReferenceEquals(this.ClienteField, value) != true)) {
                    this.ClienteField = value;
                    this.RaisePropertyChanged("Cliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Ano {
            get {
                return this.AnoField;
            }
            set {
                if ((object.ReferenceEquals(this.AnoField, value) != true)) {
                    this.AnoField = value;
                    this.RaisePropertyChanged("Ano");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string NDocumento {
            get {
                return this.NDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NDocumentoField, value) != true)) {
                    this.NDocumentoField = value;
                    this.RaisePropertyChanged("NDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string NumeroDocumento {
            get {
                return this.NumeroDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroDocumentoField, value) != true)) {
                    this.NumeroDocumentoField = value;
                    this.RaisePropertyChanged("NumeroDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ClaseDocumento {
            get {
                return this.ClaseDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.ClaseDocumentoField, value) != true)) {
                    this.ClaseDocumentoField = value;
                    this.RaisePropertyChanged("ClaseDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ClavedeContabilizacion {
            get {
                return this.ClavedeContabilizacionField;
            }
            set {
                if ((object.ReferenceEquals(this.ClavedeContabilizacionField, value) != true)) {
                    this.ClavedeContabilizacionField = value;
                    this.RaisePropertyChanged("ClavedeContabilizacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public System.DateTime FechaDocumento {
            get {
                return this.FechaDocumentoField;
            }
            set {
                if ((this.FechaDocumentoField.Equals(value) != true)) {
                    this.FechaDocumentoField = value;
                    this.RaisePropertyChanged("FechaDocumento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public decimal ImporteML {
            get {
                return this.ImporteMLField;
            }
            set {
                if ((this.ImporteMLField.Equals(value) != true)) {
                    this.ImporteMLField = value;
                    this.RaisePropertyChanged("ImporteML");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string ReferenciaFactura {
            get {
                return this.ReferenciaFacturaField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenciaFacturaField, value) != true)) {
                    this.ReferenciaFacturaField = value;
                    this.RaisePropertyChanged("ReferenciaFactura");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ClavedeRef3 {
            get {
                return this.ClavedeRef3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ClavedeRef3Field, value) != true)) {
                    this.ClavedeRef3Field = value;
                    this.RaisePropertyChanged("ClavedeRef3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string DocumentoCompensacion {
            get {
                return this.DocumentoCompensacionField;
            }
            set {
                if ((object.ReferenceEquals(this.DocumentoCompensacionField, value) != true)) {
                    this.DocumentoCompensacionField = value;
                    this.RaisePropertyChanged("DocumentoCompensacion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string TipodeNotadeCredito {
            get {
                return this.TipodeNotadeCreditoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipodeNotadeCreditoField, value) != true)) {
                    this.TipodeNotadeCreditoField = value;
                    this.RaisePropertyChanged("TipodeNotadeCredito");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://www.torrarex.com/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
}

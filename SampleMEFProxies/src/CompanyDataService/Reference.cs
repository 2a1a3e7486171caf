using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;

namespace SampleMEFProxies.CompanyDataService {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name="CompanyNewsModel", Namespace="http://schemas.datacontract.org/2004/07/CompanyDataService")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    public partial class CompanyNewsModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateTimeField;
        
        [OptionalFieldAttribute()]
        private int newsIdField;
        
        [OptionalFieldAttribute()]
        private string NewsField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int newsId {
            get {
                return this.newsIdField;
            }
            set {
                if ((this.newsIdField.Equals(value) != true)) {
                    this.newsIdField = value;
                    this.RaisePropertyChanged("newsId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string News {
            get {
                return this.NewsField;
            }
            set {
                if ((object.ReferenceEquals(this.NewsField, value) != true)) {
                    this.NewsField = value;
                    this.RaisePropertyChanged("News");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTime {
            get {
                return this.DateTimeField;
            }
            set {
                if ((this.DateTimeField.Equals(value) != true)) {
                    this.DateTimeField = value;
                    this.RaisePropertyChanged("DateTime");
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
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name="CompanyEventModel", Namespace="http://schemas.datacontract.org/2004/07/CompanyDataService")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    public partial class CompanyEventModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DateTimeField;
        
        [OptionalFieldAttribute()]
        private int EventIdField;
        
        [OptionalFieldAttribute()]
        private string EventField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public int EventId {
            get {
                return this.EventIdField;
            }
            set {
                if ((this.EventIdField.Equals(value) != true)) {
                    this.EventIdField = value;
                    this.RaisePropertyChanged("EventId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Event {
            get {
                return this.EventField;
            }
            set {
                if ((object.ReferenceEquals(this.EventField, value) != true)) {
                    this.EventField = value;
                    this.RaisePropertyChanged("Event");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateTime {
            get {
                return this.DateTimeField;
            }
            set {
                if ((this.DateTimeField.Equals(value) != true)) {
                    this.DateTimeField = value;
                    this.RaisePropertyChanged("DateTime");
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
    
    [GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [DataContractAttribute(Name="CompanyPolicyModel", Namespace="http://schemas.datacontract.org/2004/07/CompanyDataService")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    public partial class CompanyPolicyModel : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EndDateField;
        
        [OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StartDateField;
        
        [OptionalFieldAttribute()]
        private int PolicyIdField;
        
        [OptionalFieldAttribute()]
        private string PolicyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int PolicyId {
            get {
                return this.PolicyIdField;
            }
            set {
                if ((this.PolicyIdField.Equals(value) != true)) {
                    this.PolicyIdField = value;
                    this.RaisePropertyChanged("PolicyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string Policy {
            get {
                return this.PolicyField;
            }
            set {
                if ((object.ReferenceEquals(this.PolicyField, value) != true)) {
                    this.PolicyField = value;
                    this.RaisePropertyChanged("Policy");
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
    
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="CompanyDataService.ICompanyPortal")]
    public interface ICompanyPortal {
        
        [OperationContractAttribute(Action="http://tempuri.org/ICompanyPortal/LoadCompanyNews", ReplyAction="http://tempuri.org/ICompanyPortal/LoadCompanyNewsResponse")]
        System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyNewsModel> LoadCompanyNews(int companyId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICompanyPortal/LoadCompanyEvents", ReplyAction="http://tempuri.org/ICompanyPortal/LoadCompanyEventsResponse")]
        System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyEventModel> LoadCompanyEvents(int companyId);
        
        [OperationContractAttribute(Action="http://tempuri.org/ICompanyPortal/LoadCompanyPolicies", ReplyAction="http://tempuri.org/ICompanyPortal/LoadCompanyPoliciesResponse")]
        System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyPolicyModel> LoadCompanyPolicies(int companyId);
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ICompanyPortalChannel : SampleMEFProxies.CompanyDataService.ICompanyPortal, System.ServiceModel.IClientChannel {
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public partial class CompanyPortalClient : System.ServiceModel.ClientBase<SampleMEFProxies.CompanyDataService.ICompanyPortal>, SampleMEFProxies.CompanyDataService.ICompanyPortal {
        
        public CompanyPortalClient() {
        }
        
        public CompanyPortalClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CompanyPortalClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompanyPortalClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompanyPortalClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyNewsModel> LoadCompanyNews(int companyId) {
            return base.Channel.LoadCompanyNews(companyId);
        }
        
        public System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyEventModel> LoadCompanyEvents(int companyId) {
            return base.Channel.LoadCompanyEvents(companyId);
        }
        
        public System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyPolicyModel> LoadCompanyPolicies(int companyId) {
            return base.Channel.LoadCompanyPolicies(companyId);
        }
    }
}

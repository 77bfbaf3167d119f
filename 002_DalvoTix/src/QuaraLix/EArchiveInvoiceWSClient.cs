namespace DalvoTix.QuaraLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EArchiveInvoiceWSClient : System.ServiceModel.ClientBase<DalvoTix.QuaraLix.EArchiveInvoiceWS>, DalvoTix.QuaraLix.EArchiveInvoiceWS {
        
        public EArchiveInvoiceWSClient() {
        }
        
        public EArchiveInvoiceWSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EArchiveInvoiceWSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EArchiveInvoiceWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EArchiveInvoiceWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.sendInvoiceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.sendInvoice(DalvoTix.QuaraLix.sendInvoiceRequest request) {
            return base.Channel.sendInvoice(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse[] sendInvoice(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendInvoiceRequest inValue = new DalvoTix.QuaraLix.sendInvoiceRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            DalvoTix.QuaraLix.sendInvoiceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendInvoiceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.sendInvoiceAsync(DalvoTix.QuaraLix.sendInvoiceRequest request) {
            return base.Channel.sendInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendInvoiceResponse> sendInvoiceAsync(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendInvoiceRequest inValue = new DalvoTix.QuaraLix.sendInvoiceRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.sendSignedInvoiceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.sendSignedInvoice(DalvoTix.QuaraLix.sendSignedInvoiceRequest request) {
            return base.Channel.sendSignedInvoice(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse[] sendSignedInvoice(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendSignedInvoiceRequest inValue = new DalvoTix.QuaraLix.sendSignedInvoiceRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            DalvoTix.QuaraLix.sendSignedInvoiceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendSignedInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendSignedInvoiceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.sendSignedInvoiceAsync(DalvoTix.QuaraLix.sendSignedInvoiceRequest request) {
            return base.Channel.sendSignedInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendSignedInvoiceResponse> sendSignedInvoiceAsync(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendSignedInvoiceRequest inValue = new DalvoTix.QuaraLix.sendSignedInvoiceRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendSignedInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.sendInvoiceWithoutIdResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.sendInvoiceWithoutId(DalvoTix.QuaraLix.sendInvoiceWithoutIdRequest request) {
            return base.Channel.sendInvoiceWithoutId(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse[] sendInvoiceWithoutId(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendInvoiceWithoutIdRequest inValue = new DalvoTix.QuaraLix.sendInvoiceWithoutIdRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            DalvoTix.QuaraLix.sendInvoiceWithoutIdResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendInvoiceWithoutId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendInvoiceWithoutIdResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.sendInvoiceWithoutIdAsync(DalvoTix.QuaraLix.sendInvoiceWithoutIdRequest request) {
            return base.Channel.sendInvoiceWithoutIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendInvoiceWithoutIdResponse> sendInvoiceWithoutIdAsync(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendInvoiceWithoutIdRequest inValue = new DalvoTix.QuaraLix.sendInvoiceWithoutIdRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendInvoiceWithoutIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.sendInvoiceWithoutIdAndUuid(DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidRequest request) {
            return base.Channel.sendInvoiceWithoutIdAndUuid(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse[] sendInvoiceWithoutIdAndUuid(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidRequest inValue = new DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendInvoiceWithoutIdAndUuid(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.sendInvoiceWithoutIdAndUuidAsync(DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidRequest request) {
            return base.Channel.sendInvoiceWithoutIdAndUuidAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidResponse> sendInvoiceWithoutIdAndUuidAsync(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidRequest inValue = new DalvoTix.QuaraLix.sendInvoiceWithoutIdAndUuidRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendInvoiceWithoutIdAndUuidAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.sendAndApproveInvoiceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.sendAndApproveInvoice(DalvoTix.QuaraLix.sendAndApproveInvoiceRequest request) {
            return base.Channel.sendAndApproveInvoice(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse[] sendAndApproveInvoice(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendAndApproveInvoiceRequest inValue = new DalvoTix.QuaraLix.sendAndApproveInvoiceRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            DalvoTix.QuaraLix.sendAndApproveInvoiceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendAndApproveInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendAndApproveInvoiceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.sendAndApproveInvoiceAsync(DalvoTix.QuaraLix.sendAndApproveInvoiceRequest request) {
            return base.Channel.sendAndApproveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendAndApproveInvoiceResponse> sendAndApproveInvoiceAsync(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.sendAndApproveInvoiceRequest inValue = new DalvoTix.QuaraLix.sendAndApproveInvoiceRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendAndApproveInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.sendZReportResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.sendZReport(DalvoTix.QuaraLix.sendZReportRequest request) {
            return base.Channel.sendZReport(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse sendZReport(DalvoTix.QuaraLix.InputDocument zReportXML, string reportType) {
            DalvoTix.QuaraLix.sendZReportRequest inValue = new DalvoTix.QuaraLix.sendZReportRequest();
            inValue.zReportXML = zReportXML;
            inValue.reportType = reportType;
            DalvoTix.QuaraLix.sendZReportResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendZReport(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendZReportResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.sendZReportAsync(DalvoTix.QuaraLix.sendZReportRequest request) {
            return base.Channel.sendZReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.sendZReportResponse> sendZReportAsync(DalvoTix.QuaraLix.InputDocument zReportXML, string reportType) {
            DalvoTix.QuaraLix.sendZReportRequest inValue = new DalvoTix.QuaraLix.sendZReportRequest();
            inValue.zReportXML = zReportXML;
            inValue.reportType = reportType;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).sendZReportAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.updateInvoiceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.updateInvoice(DalvoTix.QuaraLix.updateInvoiceRequest request) {
            return base.Channel.updateInvoice(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse[] updateInvoice(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.updateInvoiceRequest inValue = new DalvoTix.QuaraLix.updateInvoiceRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            DalvoTix.QuaraLix.updateInvoiceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).updateInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.updateInvoiceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.updateInvoiceAsync(DalvoTix.QuaraLix.updateInvoiceRequest request) {
            return base.Channel.updateInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.updateInvoiceResponse> updateInvoiceAsync(DalvoTix.QuaraLix.InputDocument[] invoiceXMLList) {
            DalvoTix.QuaraLix.updateInvoiceRequest inValue = new DalvoTix.QuaraLix.updateInvoiceRequest();
            inValue.invoiceXMLList = invoiceXMLList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).updateInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.cancelInvoiceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.cancelInvoice(DalvoTix.QuaraLix.cancelInvoiceRequest request) {
            return base.Channel.cancelInvoice(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse cancelInvoice(string invoice_uuid, string cancelReason, string cancelDate) {
            DalvoTix.QuaraLix.cancelInvoiceRequest inValue = new DalvoTix.QuaraLix.cancelInvoiceRequest();
            inValue.invoice_uuid = invoice_uuid;
            inValue.cancelReason = cancelReason;
            inValue.cancelDate = cancelDate;
            DalvoTix.QuaraLix.cancelInvoiceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).cancelInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.cancelInvoiceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.cancelInvoiceAsync(DalvoTix.QuaraLix.cancelInvoiceRequest request) {
            return base.Channel.cancelInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.cancelInvoiceResponse> cancelInvoiceAsync(string invoice_uuid, string cancelReason, string cancelDate) {
            DalvoTix.QuaraLix.cancelInvoiceRequest inValue = new DalvoTix.QuaraLix.cancelInvoiceRequest();
            inValue.invoice_uuid = invoice_uuid;
            inValue.cancelReason = cancelReason;
            inValue.cancelDate = cancelDate;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).cancelInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.objectInvoiceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.objectInvoice(DalvoTix.QuaraLix.objectInvoiceRequest request) {
            return base.Channel.objectInvoice(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse objectInvoice(string invoice_uuid, string objectionReason, string objectionDate, string objectionType, string objectionDocumentNo) {
            DalvoTix.QuaraLix.objectInvoiceRequest inValue = new DalvoTix.QuaraLix.objectInvoiceRequest();
            inValue.invoice_uuid = invoice_uuid;
            inValue.objectionReason = objectionReason;
            inValue.objectionDate = objectionDate;
            inValue.objectionType = objectionType;
            inValue.objectionDocumentNo = objectionDocumentNo;
            DalvoTix.QuaraLix.objectInvoiceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).objectInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.objectInvoiceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.objectInvoiceAsync(DalvoTix.QuaraLix.objectInvoiceRequest request) {
            return base.Channel.objectInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.objectInvoiceResponse> objectInvoiceAsync(string invoice_uuid, string objectionReason, string objectionDate, string objectionType, string objectionDocumentNo) {
            DalvoTix.QuaraLix.objectInvoiceRequest inValue = new DalvoTix.QuaraLix.objectInvoiceRequest();
            inValue.invoice_uuid = invoice_uuid;
            inValue.objectionReason = objectionReason;
            inValue.objectionDate = objectionDate;
            inValue.objectionType = objectionType;
            inValue.objectionDocumentNo = objectionDocumentNo;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).objectInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryInvoiceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoice(DalvoTix.QuaraLix.QueryInvoiceRequest request) {
            return base.Channel.QueryInvoice(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryInvoice(string paramType, string parameter, string withXML) {
            DalvoTix.QuaraLix.QueryInvoiceRequest inValue = new DalvoTix.QuaraLix.QueryInvoiceRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            DalvoTix.QuaraLix.QueryInvoiceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoiceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoiceAsync(DalvoTix.QuaraLix.QueryInvoiceRequest request) {
            return base.Channel.QueryInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoiceResponse> QueryInvoiceAsync(string paramType, string parameter, string withXML) {
            DalvoTix.QuaraLix.QueryInvoiceRequest inValue = new DalvoTix.QuaraLix.QueryInvoiceRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryArchivedInvoiceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryArchivedInvoice(DalvoTix.QuaraLix.QueryArchivedInvoiceRequest request) {
            return base.Channel.QueryArchivedInvoice(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryArchivedInvoice(string paramType, string parameter, string withXML, int fiscalYear) {
            DalvoTix.QuaraLix.QueryArchivedInvoiceRequest inValue = new DalvoTix.QuaraLix.QueryArchivedInvoiceRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            inValue.fiscalYear = fiscalYear;
            DalvoTix.QuaraLix.QueryArchivedInvoiceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryArchivedInvoice(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryArchivedInvoiceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryArchivedInvoiceAsync(DalvoTix.QuaraLix.QueryArchivedInvoiceRequest request) {
            return base.Channel.QueryArchivedInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryArchivedInvoiceResponse> QueryArchivedInvoiceAsync(string paramType, string parameter, string withXML, int fiscalYear) {
            DalvoTix.QuaraLix.QueryArchivedInvoiceRequest inValue = new DalvoTix.QuaraLix.QueryArchivedInvoiceRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            inValue.fiscalYear = fiscalYear;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryArchivedInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryInvoiceWithLocalIdResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoiceWithLocalId(DalvoTix.QuaraLix.QueryInvoiceWithLocalIdRequest request) {
            return base.Channel.QueryInvoiceWithLocalId(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryInvoiceWithLocalId(string localId) {
            DalvoTix.QuaraLix.QueryInvoiceWithLocalIdRequest inValue = new DalvoTix.QuaraLix.QueryInvoiceWithLocalIdRequest();
            inValue.localId = localId;
            DalvoTix.QuaraLix.QueryInvoiceWithLocalIdResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoiceWithLocalId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoiceWithLocalIdResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoiceWithLocalIdAsync(DalvoTix.QuaraLix.QueryInvoiceWithLocalIdRequest request) {
            return base.Channel.QueryInvoiceWithLocalIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoiceWithLocalIdResponse> QueryInvoiceWithLocalIdAsync(string localId) {
            DalvoTix.QuaraLix.QueryInvoiceWithLocalIdRequest inValue = new DalvoTix.QuaraLix.QueryInvoiceWithLocalIdRequest();
            inValue.localId = localId;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoiceWithLocalIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoiceWithReferenceCode(DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeRequest request) {
            return base.Channel.QueryInvoiceWithReferenceCode(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryInvoiceWithReferenceCode(string referenceCode) {
            DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeRequest inValue = new DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeRequest();
            inValue.referenceCode = referenceCode;
            DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoiceWithReferenceCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoiceWithReferenceCodeAsync(DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeRequest request) {
            return base.Channel.QueryInvoiceWithReferenceCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeResponse> QueryInvoiceWithReferenceCodeAsync(string referenceCode) {
            DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeRequest inValue = new DalvoTix.QuaraLix.QueryInvoiceWithReferenceCodeRequest();
            inValue.referenceCode = referenceCode;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoiceWithReferenceCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithReceivedDate(DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateRequest request) {
            return base.Channel.QueryInvoicesWithReceivedDate(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryInvoicesWithReceivedDate(string startDate, string endDate, string withXML, string minRecordId) {
            DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithReceivedDate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithReceivedDateAsync(DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateRequest request) {
            return base.Channel.QueryInvoicesWithReceivedDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateResponse> QueryInvoicesWithReceivedDateAsync(string startDate, string endDate, string withXML, string minRecordId) {
            DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithReceivedDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithReceivedDateWithSearchParams(DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsRequest request) {
            return base.Channel.QueryInvoicesWithReceivedDateWithSearchParams(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryInvoicesWithReceivedDateWithSearchParams(string startDate, string endDate, string withXML, string minRecordId, DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsEntry[] searchParams) {
            DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithReceivedDateWithSearchParams(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithReceivedDateWithSearchParamsAsync(DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsRequest request) {
            return base.Channel.QueryInvoicesWithReceivedDateWithSearchParamsAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsResponse> QueryInvoicesWithReceivedDateWithSearchParamsAsync(string startDate, string endDate, string withXML, string minRecordId, DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsEntry[] searchParams) {
            DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithReceivedDateWithSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithReceivedDateWithSearchParamsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithDocumentDate(DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateRequest request) {
            return base.Channel.QueryInvoicesWithDocumentDate(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryInvoicesWithDocumentDate(string startDate, string endDate, string withXML, string minRecordId) {
            DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithDocumentDate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithDocumentDateAsync(DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateRequest request) {
            return base.Channel.QueryInvoicesWithDocumentDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateResponse> QueryInvoicesWithDocumentDateAsync(string startDate, string endDate, string withXML, string minRecordId) {
            DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithDocumentDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithDocumentDateAndSearchParams(DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsRequest request) {
            return base.Channel.QueryInvoicesWithDocumentDateAndSearchParams(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryInvoicesWithDocumentDateAndSearchParams(string startDate, string endDate, string withXML, string minRecordId, DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsEntry[] searchParams) {
            DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithDocumentDateAndSearchParams(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithDocumentDateAndSearchParamsAsync(DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsRequest request) {
            return base.Channel.QueryInvoicesWithDocumentDateAndSearchParamsAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsResponse> QueryInvoicesWithDocumentDateAndSearchParamsAsync(string startDate, string endDate, string withXML, string minRecordId, DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsEntry[] searchParams) {
            DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithDocumentDateAndSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithDocumentDateAndSearchParamsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryArchivedInvoicesWithDocumentDate(DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateRequest request) {
            return base.Channel.QueryArchivedInvoicesWithDocumentDate(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryArchivedInvoicesWithDocumentDate(string startDate, string endDate, string withXML, string minRecordId) {
            DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateRequest inValue = new DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryArchivedInvoicesWithDocumentDate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryArchivedInvoicesWithDocumentDateAsync(DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateRequest request) {
            return base.Channel.QueryArchivedInvoicesWithDocumentDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateResponse> QueryArchivedInvoicesWithDocumentDateAsync(string startDate, string endDate, string withXML, string minRecordId) {
            DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateRequest inValue = new DalvoTix.QuaraLix.QueryArchivedInvoicesWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryArchivedInvoicesWithDocumentDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.QueryInvoicesWithGUIDListResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithGUIDList(DalvoTix.QuaraLix.QueryInvoicesWithGUIDListRequest request) {
            return base.Channel.QueryInvoicesWithGUIDList(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse QueryInvoicesWithGUIDList(string[] guidList) {
            DalvoTix.QuaraLix.QueryInvoicesWithGUIDListRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithGUIDListRequest();
            inValue.guidList = guidList;
            DalvoTix.QuaraLix.QueryInvoicesWithGUIDListResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithGUIDList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithGUIDListResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.QueryInvoicesWithGUIDListAsync(DalvoTix.QuaraLix.QueryInvoicesWithGUIDListRequest request) {
            return base.Channel.QueryInvoicesWithGUIDListAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.QueryInvoicesWithGUIDListResponse> QueryInvoicesWithGUIDListAsync(string[] guidList) {
            DalvoTix.QuaraLix.QueryInvoicesWithGUIDListRequest inValue = new DalvoTix.QuaraLix.QueryInvoicesWithGUIDListRequest();
            inValue.guidList = guidList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).QueryInvoicesWithGUIDListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.GetLastInvoiceIdAndDateResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.GetLastInvoiceIdAndDate(DalvoTix.QuaraLix.GetLastInvoiceIdAndDateRequest request) {
            return base.Channel.GetLastInvoiceIdAndDate(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse GetLastInvoiceIdAndDate(string source_id, string[] documentIdPrefix) {
            DalvoTix.QuaraLix.GetLastInvoiceIdAndDateRequest inValue = new DalvoTix.QuaraLix.GetLastInvoiceIdAndDateRequest();
            inValue.source_id = source_id;
            inValue.documentIdPrefix = documentIdPrefix;
            DalvoTix.QuaraLix.GetLastInvoiceIdAndDateResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).GetLastInvoiceIdAndDate(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.GetLastInvoiceIdAndDateResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.GetLastInvoiceIdAndDateAsync(DalvoTix.QuaraLix.GetLastInvoiceIdAndDateRequest request) {
            return base.Channel.GetLastInvoiceIdAndDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.GetLastInvoiceIdAndDateResponse> GetLastInvoiceIdAndDateAsync(string source_id, string[] documentIdPrefix) {
            DalvoTix.QuaraLix.GetLastInvoiceIdAndDateRequest inValue = new DalvoTix.QuaraLix.GetLastInvoiceIdAndDateRequest();
            inValue.source_id = source_id;
            inValue.documentIdPrefix = documentIdPrefix;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).GetLastInvoiceIdAndDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.controlInvoiceXMLResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.controlInvoiceXML(DalvoTix.QuaraLix.controlInvoiceXMLRequest request) {
            return base.Channel.controlInvoiceXML(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse controlInvoiceXML(string invoiceXML) {
            DalvoTix.QuaraLix.controlInvoiceXMLRequest inValue = new DalvoTix.QuaraLix.controlInvoiceXMLRequest();
            inValue.invoiceXML = invoiceXML;
            DalvoTix.QuaraLix.controlInvoiceXMLResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).controlInvoiceXML(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.controlInvoiceXMLResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.controlInvoiceXMLAsync(DalvoTix.QuaraLix.controlInvoiceXMLRequest request) {
            return base.Channel.controlInvoiceXMLAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.controlInvoiceXMLResponse> controlInvoiceXMLAsync(string invoiceXML) {
            DalvoTix.QuaraLix.controlInvoiceXMLRequest inValue = new DalvoTix.QuaraLix.controlInvoiceXMLRequest();
            inValue.invoiceXML = invoiceXML;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).controlInvoiceXMLAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.setEmailSentResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.setEmailSent(DalvoTix.QuaraLix.setEmailSentRequest request) {
            return base.Channel.setEmailSent(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse[] setEmailSent(string[] invoice_uuid_list) {
            DalvoTix.QuaraLix.setEmailSentRequest inValue = new DalvoTix.QuaraLix.setEmailSentRequest();
            inValue.invoice_uuid_list = invoice_uuid_list;
            DalvoTix.QuaraLix.setEmailSentResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).setEmailSent(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.setEmailSentResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.setEmailSentAsync(DalvoTix.QuaraLix.setEmailSentRequest request) {
            return base.Channel.setEmailSentAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.setEmailSentResponse> setEmailSentAsync(string[] invoice_uuid_list) {
            DalvoTix.QuaraLix.setEmailSentRequest inValue = new DalvoTix.QuaraLix.setEmailSentRequest();
            inValue.invoice_uuid_list = invoice_uuid_list;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).setEmailSentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.getCustomerCreditCountResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.getCustomerCreditCount(DalvoTix.QuaraLix.getCustomerCreditCountRequest request) {
            return base.Channel.getCustomerCreditCount(request);
        }
        
        public DalvoTix.QuaraLix.CreditInfo getCustomerCreditCount(string vkn_tckn) {
            DalvoTix.QuaraLix.getCustomerCreditCountRequest inValue = new DalvoTix.QuaraLix.getCustomerCreditCountRequest();
            inValue.vkn_tckn = vkn_tckn;
            DalvoTix.QuaraLix.getCustomerCreditCountResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getCustomerCreditCount(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.getCustomerCreditCountResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.getCustomerCreditCountAsync(DalvoTix.QuaraLix.getCustomerCreditCountRequest request) {
            return base.Channel.getCustomerCreditCountAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.getCustomerCreditCountResponse> getCustomerCreditCountAsync(string vkn_tckn) {
            DalvoTix.QuaraLix.getCustomerCreditCountRequest inValue = new DalvoTix.QuaraLix.getCustomerCreditCountRequest();
            inValue.vkn_tckn = vkn_tckn;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getCustomerCreditCountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.getCustomerCreditSpaceResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.getCustomerCreditSpace(DalvoTix.QuaraLix.getCustomerCreditSpaceRequest request) {
            return base.Channel.getCustomerCreditSpace(request);
        }
        
        public DalvoTix.QuaraLix.CreditInfo getCustomerCreditSpace(string vkn_tckn) {
            DalvoTix.QuaraLix.getCustomerCreditSpaceRequest inValue = new DalvoTix.QuaraLix.getCustomerCreditSpaceRequest();
            inValue.vkn_tckn = vkn_tckn;
            DalvoTix.QuaraLix.getCustomerCreditSpaceResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getCustomerCreditSpace(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.getCustomerCreditSpaceResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.getCustomerCreditSpaceAsync(DalvoTix.QuaraLix.getCustomerCreditSpaceRequest request) {
            return base.Channel.getCustomerCreditSpaceAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.getCustomerCreditSpaceResponse> getCustomerCreditSpaceAsync(string vkn_tckn) {
            DalvoTix.QuaraLix.getCustomerCreditSpaceRequest inValue = new DalvoTix.QuaraLix.getCustomerCreditSpaceRequest();
            inValue.vkn_tckn = vkn_tckn;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getCustomerCreditSpaceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.isEFaturaUserResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.isEFaturaUser(DalvoTix.QuaraLix.isEFaturaUserRequest request) {
            return base.Channel.isEFaturaUser(request);
        }
        
        public DalvoTix.QuaraLix.UserQueryResponse isEFaturaUser(string vkn_tckn) {
            DalvoTix.QuaraLix.isEFaturaUserRequest inValue = new DalvoTix.QuaraLix.isEFaturaUserRequest();
            inValue.vkn_tckn = vkn_tckn;
            DalvoTix.QuaraLix.isEFaturaUserResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).isEFaturaUser(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.isEFaturaUserResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.isEFaturaUserAsync(DalvoTix.QuaraLix.isEFaturaUserRequest request) {
            return base.Channel.isEFaturaUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.isEFaturaUserResponse> isEFaturaUserAsync(string vkn_tckn) {
            DalvoTix.QuaraLix.isEFaturaUserRequest inValue = new DalvoTix.QuaraLix.isEFaturaUserRequest();
            inValue.vkn_tckn = vkn_tckn;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).isEFaturaUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.setDocumentFlagResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.setDocumentFlag(DalvoTix.QuaraLix.setDocumentFlagRequest request) {
            return base.Channel.setDocumentFlag(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse setDocumentFlag(DalvoTix.QuaraLix.flagSetter flagSetter) {
            DalvoTix.QuaraLix.setDocumentFlagRequest inValue = new DalvoTix.QuaraLix.setDocumentFlagRequest();
            inValue.flagSetter = flagSetter;
            DalvoTix.QuaraLix.setDocumentFlagResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).setDocumentFlag(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.setDocumentFlagResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.setDocumentFlagAsync(DalvoTix.QuaraLix.setDocumentFlagRequest request) {
            return base.Channel.setDocumentFlagAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.setDocumentFlagResponse> setDocumentFlagAsync(DalvoTix.QuaraLix.flagSetter flagSetter) {
            DalvoTix.QuaraLix.setDocumentFlagRequest inValue = new DalvoTix.QuaraLix.setDocumentFlagRequest();
            inValue.flagSetter = flagSetter;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).setDocumentFlagAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.getCreditActionsforCustomerResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.getCreditActionsforCustomer(DalvoTix.QuaraLix.getCreditActionsforCustomerRequest request) {
            return base.Channel.getCreditActionsforCustomer(request);
        }
        
        public DalvoTix.QuaraLix.CreditAction[] getCreditActionsforCustomer(string vkn_tckn) {
            DalvoTix.QuaraLix.getCreditActionsforCustomerRequest inValue = new DalvoTix.QuaraLix.getCreditActionsforCustomerRequest();
            inValue.vkn_tckn = vkn_tckn;
            DalvoTix.QuaraLix.getCreditActionsforCustomerResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getCreditActionsforCustomer(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.getCreditActionsforCustomerResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.getCreditActionsforCustomerAsync(DalvoTix.QuaraLix.getCreditActionsforCustomerRequest request) {
            return base.Channel.getCreditActionsforCustomerAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.getCreditActionsforCustomerResponse> getCreditActionsforCustomerAsync(string vkn_tckn) {
            DalvoTix.QuaraLix.getCreditActionsforCustomerRequest inValue = new DalvoTix.QuaraLix.getCreditActionsforCustomerRequest();
            inValue.vkn_tckn = vkn_tckn;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getCreditActionsforCustomerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.getPrefixListResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.getPrefixList(DalvoTix.QuaraLix.getPrefixListRequest request) {
            return base.Channel.getPrefixList(request);
        }
        
        public DalvoTix.QuaraLix.DocumentQueryResponse getPrefixList() {
            DalvoTix.QuaraLix.getPrefixListRequest inValue = new DalvoTix.QuaraLix.getPrefixListRequest();
            DalvoTix.QuaraLix.getPrefixListResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getPrefixList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.getPrefixListResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.getPrefixListAsync(DalvoTix.QuaraLix.getPrefixListRequest request) {
            return base.Channel.getPrefixListAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.getPrefixListResponse> getPrefixListAsync() {
            DalvoTix.QuaraLix.getPrefixListRequest inValue = new DalvoTix.QuaraLix.getPrefixListRequest();
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getPrefixListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.getNewUUIDResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.getNewUUID(DalvoTix.QuaraLix.getNewUUIDRequest request) {
            return base.Channel.getNewUUID(request);
        }
        
        public string getNewUUID() {
            DalvoTix.QuaraLix.getNewUUIDRequest inValue = new DalvoTix.QuaraLix.getNewUUIDRequest();
            DalvoTix.QuaraLix.getNewUUIDResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getNewUUID(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.getNewUUIDResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.getNewUUIDAsync(DalvoTix.QuaraLix.getNewUUIDRequest request) {
            return base.Channel.getNewUUIDAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.getNewUUIDResponse> getNewUUIDAsync() {
            DalvoTix.QuaraLix.getNewUUIDRequest inValue = new DalvoTix.QuaraLix.getNewUUIDRequest();
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).getNewUUIDAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.GetXsltListResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.GetXsltList(DalvoTix.QuaraLix.GetXsltListRequest request) {
            return base.Channel.GetXsltList(request);
        }
        
        public DalvoTix.QuaraLix.XsltListResponse GetXsltList() {
            DalvoTix.QuaraLix.GetXsltListRequest inValue = new DalvoTix.QuaraLix.GetXsltListRequest();
            DalvoTix.QuaraLix.GetXsltListResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).GetXsltList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.GetXsltListResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.GetXsltListAsync(DalvoTix.QuaraLix.GetXsltListRequest request) {
            return base.Channel.GetXsltListAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.GetXsltListResponse> GetXsltListAsync() {
            DalvoTix.QuaraLix.GetXsltListRequest inValue = new DalvoTix.QuaraLix.GetXsltListRequest();
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).GetXsltListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.GetEAInvoiceStatusWithLogs(DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsRequest request) {
            return base.Channel.GetEAInvoiceStatusWithLogs(request);
        }
        
        public DalvoTix.QuaraLix.logResponse GetEAInvoiceStatusWithLogs(string documentUuid) {
            DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsRequest inValue = new DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsRequest();
            inValue.documentUuid = documentUuid;
            DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).GetEAInvoiceStatusWithLogs(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.GetEAInvoiceStatusWithLogsAsync(DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsRequest request) {
            return base.Channel.GetEAInvoiceStatusWithLogsAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsResponse> GetEAInvoiceStatusWithLogsAsync(string documentUuid) {
            DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsRequest inValue = new DalvoTix.QuaraLix.GetEAInvoiceStatusWithLogsRequest();
            inValue.documentUuid = documentUuid;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).GetEAInvoiceStatusWithLogsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.ResendNotificationResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.ResendNotification(DalvoTix.QuaraLix.ResendNotificationRequest request) {
            return base.Channel.ResendNotification(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse[] ResendNotification(DalvoTix.QuaraLix.ResendNotificationPayload[] resendNotificationPayloadList) {
            DalvoTix.QuaraLix.ResendNotificationRequest inValue = new DalvoTix.QuaraLix.ResendNotificationRequest();
            inValue.resendNotificationPayloadList = resendNotificationPayloadList;
            DalvoTix.QuaraLix.ResendNotificationResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).ResendNotification(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.ResendNotificationResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.ResendNotificationAsync(DalvoTix.QuaraLix.ResendNotificationRequest request) {
            return base.Channel.ResendNotificationAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.ResendNotificationResponse> ResendNotificationAsync(DalvoTix.QuaraLix.ResendNotificationPayload[] resendNotificationPayloadList) {
            DalvoTix.QuaraLix.ResendNotificationRequest inValue = new DalvoTix.QuaraLix.ResendNotificationRequest();
            inValue.resendNotificationPayloadList = resendNotificationPayloadList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).ResendNotificationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.UploadXsltResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.UploadXslt(DalvoTix.QuaraLix.UploadXsltRequest request) {
            return base.Channel.UploadXslt(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse UploadXslt(DalvoTix.QuaraLix.UploadXsltPayload uploadXsltPayload) {
            DalvoTix.QuaraLix.UploadXsltRequest inValue = new DalvoTix.QuaraLix.UploadXsltRequest();
            inValue.uploadXsltPayload = uploadXsltPayload;
            DalvoTix.QuaraLix.UploadXsltResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).UploadXslt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.UploadXsltResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.UploadXsltAsync(DalvoTix.QuaraLix.UploadXsltRequest request) {
            return base.Channel.UploadXsltAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.UploadXsltResponse> UploadXsltAsync(DalvoTix.QuaraLix.UploadXsltPayload uploadXsltPayload) {
            DalvoTix.QuaraLix.UploadXsltRequest inValue = new DalvoTix.QuaraLix.UploadXsltRequest();
            inValue.uploadXsltPayload = uploadXsltPayload;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).UploadXsltAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.DeleteXsltResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.DeleteXslt(DalvoTix.QuaraLix.DeleteXsltRequest request) {
            return base.Channel.DeleteXslt(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse DeleteXslt(string xsltName) {
            DalvoTix.QuaraLix.DeleteXsltRequest inValue = new DalvoTix.QuaraLix.DeleteXsltRequest();
            inValue.xsltName = xsltName;
            DalvoTix.QuaraLix.DeleteXsltResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).DeleteXslt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.DeleteXsltResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.DeleteXsltAsync(DalvoTix.QuaraLix.DeleteXsltRequest request) {
            return base.Channel.DeleteXsltAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.DeleteXsltResponse> DeleteXsltAsync(string xsltName) {
            DalvoTix.QuaraLix.DeleteXsltRequest inValue = new DalvoTix.QuaraLix.DeleteXsltRequest();
            inValue.xsltName = xsltName;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).DeleteXsltAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.UpdateXsltResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.UpdateXslt(DalvoTix.QuaraLix.UpdateXsltRequest request) {
            return base.Channel.UpdateXslt(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse UpdateXslt(string xsltName, byte[] content) {
            DalvoTix.QuaraLix.UpdateXsltRequest inValue = new DalvoTix.QuaraLix.UpdateXsltRequest();
            inValue.xsltName = xsltName;
            inValue.content = content;
            DalvoTix.QuaraLix.UpdateXsltResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).UpdateXslt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.UpdateXsltResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.UpdateXsltAsync(DalvoTix.QuaraLix.UpdateXsltRequest request) {
            return base.Channel.UpdateXsltAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.UpdateXsltResponse> UpdateXsltAsync(string xsltName, byte[] content) {
            DalvoTix.QuaraLix.UpdateXsltRequest inValue = new DalvoTix.QuaraLix.UpdateXsltRequest();
            inValue.xsltName = xsltName;
            inValue.content = content;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).UpdateXsltAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.GetDraftDocumentPreviewResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.GetDraftDocumentPreview(DalvoTix.QuaraLix.GetDraftDocumentPreviewRequest request) {
            return base.Channel.GetDraftDocumentPreview(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse GetDraftDocumentPreview(string xmlContent, string previewType, bool addDraftWatermark) {
            DalvoTix.QuaraLix.GetDraftDocumentPreviewRequest inValue = new DalvoTix.QuaraLix.GetDraftDocumentPreviewRequest();
            inValue.xmlContent = xmlContent;
            inValue.previewType = previewType;
            inValue.addDraftWatermark = addDraftWatermark;
            DalvoTix.QuaraLix.GetDraftDocumentPreviewResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).GetDraftDocumentPreview(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.GetDraftDocumentPreviewResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.GetDraftDocumentPreviewAsync(DalvoTix.QuaraLix.GetDraftDocumentPreviewRequest request) {
            return base.Channel.GetDraftDocumentPreviewAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.GetDraftDocumentPreviewResponse> GetDraftDocumentPreviewAsync(string xmlContent, string previewType, bool addDraftWatermark) {
            DalvoTix.QuaraLix.GetDraftDocumentPreviewRequest inValue = new DalvoTix.QuaraLix.GetDraftDocumentPreviewRequest();
            inValue.xmlContent = xmlContent;
            inValue.previewType = previewType;
            inValue.addDraftWatermark = addDraftWatermark;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).GetDraftDocumentPreviewAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.addPrefixListResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.addPrefixList(DalvoTix.QuaraLix.addPrefixListRequest request) {
            return base.Channel.addPrefixList(request);
        }
        
        public DalvoTix.QuaraLix.PrefixCodeResponse[] addPrefixList(DalvoTix.QuaraLix.PrefixCode[] prefixList) {
            DalvoTix.QuaraLix.addPrefixListRequest inValue = new DalvoTix.QuaraLix.addPrefixListRequest();
            inValue.prefixList = prefixList;
            DalvoTix.QuaraLix.addPrefixListResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).addPrefixList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.addPrefixListResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.addPrefixListAsync(DalvoTix.QuaraLix.addPrefixListRequest request) {
            return base.Channel.addPrefixListAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.addPrefixListResponse> addPrefixListAsync(DalvoTix.QuaraLix.PrefixCode[] prefixList) {
            DalvoTix.QuaraLix.addPrefixListRequest inValue = new DalvoTix.QuaraLix.addPrefixListRequest();
            inValue.prefixList = prefixList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).addPrefixListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.setPrefixStatusListResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.setPrefixStatusList(DalvoTix.QuaraLix.setPrefixStatusListRequest request) {
            return base.Channel.setPrefixStatusList(request);
        }
        
        public DalvoTix.QuaraLix.PrefixCodeResponse[] setPrefixStatusList(DalvoTix.QuaraLix.PrefixCodeStatus[] prefixCodeStatusList) {
            DalvoTix.QuaraLix.setPrefixStatusListRequest inValue = new DalvoTix.QuaraLix.setPrefixStatusListRequest();
            inValue.prefixCodeStatusList = prefixCodeStatusList;
            DalvoTix.QuaraLix.setPrefixStatusListResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).setPrefixStatusList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.setPrefixStatusListResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.setPrefixStatusListAsync(DalvoTix.QuaraLix.setPrefixStatusListRequest request) {
            return base.Channel.setPrefixStatusListAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.setPrefixStatusListResponse> setPrefixStatusListAsync(DalvoTix.QuaraLix.PrefixCodeStatus[] prefixCodeStatusList) {
            DalvoTix.QuaraLix.setPrefixStatusListRequest inValue = new DalvoTix.QuaraLix.setPrefixStatusListRequest();
            inValue.prefixCodeStatusList = prefixCodeStatusList;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).setPrefixStatusListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DalvoTix.QuaraLix.SetDefaultXsltResponse DalvoTix.QuaraLix.EArchiveInvoiceWS.SetDefaultXslt(DalvoTix.QuaraLix.SetDefaultXsltRequest request) {
            return base.Channel.SetDefaultXslt(request);
        }
        
        public DalvoTix.QuaraLix.EntResponse SetDefaultXslt(string xsltName) {
            DalvoTix.QuaraLix.SetDefaultXsltRequest inValue = new DalvoTix.QuaraLix.SetDefaultXsltRequest();
            inValue.xsltName = xsltName;
            DalvoTix.QuaraLix.SetDefaultXsltResponse retVal = ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).SetDefaultXslt(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DalvoTix.QuaraLix.SetDefaultXsltResponse> DalvoTix.QuaraLix.EArchiveInvoiceWS.SetDefaultXsltAsync(DalvoTix.QuaraLix.SetDefaultXsltRequest request) {
            return base.Channel.SetDefaultXsltAsync(request);
        }
        
        public System.Threading.Tasks.Task<DalvoTix.QuaraLix.SetDefaultXsltResponse> SetDefaultXsltAsync(string xsltName) {
            DalvoTix.QuaraLix.SetDefaultXsltRequest inValue = new DalvoTix.QuaraLix.SetDefaultXsltRequest();
            inValue.xsltName = xsltName;
            return ((DalvoTix.QuaraLix.EArchiveInvoiceWS)(this)).SetDefaultXsltAsync(inValue);
        }
    }
}

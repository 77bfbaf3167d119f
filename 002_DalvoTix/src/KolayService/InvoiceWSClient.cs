namespace DalvoTix.KolayService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InvoiceWSClient : System.ServiceModel.ClientBase<InvoiceWS>, InvoiceWS
    {

        public InvoiceWSClient()
        {
        }

        public InvoiceWSClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public InvoiceWSClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public InvoiceWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public InvoiceWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendInvoiceResponse InvoiceWS.sendInvoice(sendInvoiceRequest request)
        {
            return base.Channel.sendInvoice(request);
        }

        public EntResponse[] sendInvoice(InputDocument[] inputDocumentList)
        {
            sendInvoiceRequest inValue = new sendInvoiceRequest();
            inValue.inputDocumentList = inputDocumentList;
            sendInvoiceResponse retVal = ((InvoiceWS)(this)).sendInvoice(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendInvoiceResponse> InvoiceWS.sendInvoiceAsync(sendInvoiceRequest request)
        {
            return base.Channel.sendInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<sendInvoiceResponse> sendInvoiceAsync(InputDocument[] inputDocumentList)
        {
            sendInvoiceRequest inValue = new sendInvoiceRequest();
            inValue.inputDocumentList = inputDocumentList;
            return ((InvoiceWS)(this)).sendInvoiceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendSignedInvoiceResponse InvoiceWS.sendSignedInvoice(sendSignedInvoiceRequest request)
        {
            return base.Channel.sendSignedInvoice(request);
        }

        public EntResponse[] sendSignedInvoice(InputDocument[] inputDocumentList)
        {
            sendSignedInvoiceRequest inValue = new sendSignedInvoiceRequest();
            inValue.inputDocumentList = inputDocumentList;
            sendSignedInvoiceResponse retVal = ((InvoiceWS)(this)).sendSignedInvoice(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendSignedInvoiceResponse> InvoiceWS.sendSignedInvoiceAsync(sendSignedInvoiceRequest request)
        {
            return base.Channel.sendSignedInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<sendSignedInvoiceResponse> sendSignedInvoiceAsync(InputDocument[] inputDocumentList)
        {
            sendSignedInvoiceRequest inValue = new sendSignedInvoiceRequest();
            inValue.inputDocumentList = inputDocumentList;
            return ((InvoiceWS)(this)).sendSignedInvoiceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendInvoiceWithoutDocumentIdResponse InvoiceWS.sendInvoiceWithoutDocumentId(sendInvoiceWithoutDocumentIdRequest request)
        {
            return base.Channel.sendInvoiceWithoutDocumentId(request);
        }

        public EntResponse[] sendInvoiceWithoutDocumentId(InputDocument[] inputDocumentList)
        {
            sendInvoiceWithoutDocumentIdRequest inValue = new sendInvoiceWithoutDocumentIdRequest();
            inValue.inputDocumentList = inputDocumentList;
            sendInvoiceWithoutDocumentIdResponse retVal = ((InvoiceWS)(this)).sendInvoiceWithoutDocumentId(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendInvoiceWithoutDocumentIdResponse> InvoiceWS.sendInvoiceWithoutDocumentIdAsync(sendInvoiceWithoutDocumentIdRequest request)
        {
            return base.Channel.sendInvoiceWithoutDocumentIdAsync(request);
        }

        public System.Threading.Tasks.Task<sendInvoiceWithoutDocumentIdResponse> sendInvoiceWithoutDocumentIdAsync(InputDocument[] inputDocumentList)
        {
            sendInvoiceWithoutDocumentIdRequest inValue = new sendInvoiceWithoutDocumentIdRequest();
            inValue.inputDocumentList = inputDocumentList;
            return ((InvoiceWS)(this)).sendInvoiceWithoutDocumentIdAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateInvoiceResponse InvoiceWS.updateInvoice(updateInvoiceRequest request)
        {
            return base.Channel.updateInvoice(request);
        }

        public EntResponse[] updateInvoice(InputDocument[] inputDocumentList)
        {
            updateInvoiceRequest inValue = new updateInvoiceRequest();
            inValue.inputDocumentList = inputDocumentList;
            updateInvoiceResponse retVal = ((InvoiceWS)(this)).updateInvoice(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateInvoiceResponse> InvoiceWS.updateInvoiceAsync(updateInvoiceRequest request)
        {
            return base.Channel.updateInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<updateInvoiceResponse> updateInvoiceAsync(InputDocument[] inputDocumentList)
        {
            updateInvoiceRequest inValue = new updateInvoiceRequest();
            inValue.inputDocumentList = inputDocumentList;
            return ((InvoiceWS)(this)).updateInvoiceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendApplicationResponseResponse InvoiceWS.sendApplicationResponse(sendApplicationResponseRequest request)
        {
            return base.Channel.sendApplicationResponse(request);
        }

        public EntResponse[] sendApplicationResponse(InputDocument[] inputDocumentList)
        {
            sendApplicationResponseRequest inValue = new sendApplicationResponseRequest();
            inValue.inputDocumentList = inputDocumentList;
            sendApplicationResponseResponse retVal = ((InvoiceWS)(this)).sendApplicationResponse(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendApplicationResponseResponse> InvoiceWS.sendApplicationResponseAsync(sendApplicationResponseRequest request)
        {
            return base.Channel.sendApplicationResponseAsync(request);
        }

        public System.Threading.Tasks.Task<sendApplicationResponseResponse> sendApplicationResponseAsync(InputDocument[] inputDocumentList)
        {
            sendApplicationResponseRequest inValue = new sendApplicationResponseRequest();
            inValue.inputDocumentList = inputDocumentList;
            return ((InvoiceWS)(this)).sendApplicationResponseAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        controlInvoiceXMLResponse InvoiceWS.controlInvoiceXML(controlInvoiceXMLRequest request)
        {
            return base.Channel.controlInvoiceXML(request);
        }

        public EntResponse controlInvoiceXML(string invoiceXML)
        {
            controlInvoiceXMLRequest inValue = new controlInvoiceXMLRequest();
            inValue.invoiceXML = invoiceXML;
            controlInvoiceXMLResponse retVal = ((InvoiceWS)(this)).controlInvoiceXML(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<controlInvoiceXMLResponse> InvoiceWS.controlInvoiceXMLAsync(controlInvoiceXMLRequest request)
        {
            return base.Channel.controlInvoiceXMLAsync(request);
        }

        public System.Threading.Tasks.Task<controlInvoiceXMLResponse> controlInvoiceXMLAsync(string invoiceXML)
        {
            controlInvoiceXMLRequest inValue = new controlInvoiceXMLRequest();
            inValue.invoiceXML = invoiceXML;
            return ((InvoiceWS)(this)).controlInvoiceXMLAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        controlApplicationResponseXMLResponse InvoiceWS.controlApplicationResponseXML(controlApplicationResponseXMLRequest request)
        {
            return base.Channel.controlApplicationResponseXML(request);
        }

        public EntResponse controlApplicationResponseXML(string appResponseXML)
        {
            controlApplicationResponseXMLRequest inValue = new controlApplicationResponseXMLRequest();
            inValue.appResponseXML = appResponseXML;
            controlApplicationResponseXMLResponse retVal = ((InvoiceWS)(this)).controlApplicationResponseXML(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<controlApplicationResponseXMLResponse> InvoiceWS.controlApplicationResponseXMLAsync(controlApplicationResponseXMLRequest request)
        {
            return base.Channel.controlApplicationResponseXMLAsync(request);
        }

        public System.Threading.Tasks.Task<controlApplicationResponseXMLResponse> controlApplicationResponseXMLAsync(string appResponseXML)
        {
            controlApplicationResponseXMLRequest inValue = new controlApplicationResponseXMLRequest();
            inValue.appResponseXML = appResponseXML;
            return ((InvoiceWS)(this)).controlApplicationResponseXMLAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerGBListResponse InvoiceWS.getCustomerGBList(getCustomerGBListRequest request)
        {
            return base.Channel.getCustomerGBList(request);
        }

        public UserQueryResponse getCustomerGBList()
        {
            getCustomerGBListRequest inValue = new getCustomerGBListRequest();
            getCustomerGBListResponse retVal = ((InvoiceWS)(this)).getCustomerGBList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerGBListResponse> InvoiceWS.getCustomerGBListAsync(getCustomerGBListRequest request)
        {
            return base.Channel.getCustomerGBListAsync(request);
        }

        public System.Threading.Tasks.Task<getCustomerGBListResponse> getCustomerGBListAsync()
        {
            getCustomerGBListRequest inValue = new getCustomerGBListRequest();
            return ((InvoiceWS)(this)).getCustomerGBListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerPKListResponse InvoiceWS.getCustomerPKList(getCustomerPKListRequest request)
        {
            return base.Channel.getCustomerPKList(request);
        }

        public UserQueryResponse getCustomerPKList()
        {
            getCustomerPKListRequest inValue = new getCustomerPKListRequest();
            getCustomerPKListResponse retVal = ((InvoiceWS)(this)).getCustomerPKList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerPKListResponse> InvoiceWS.getCustomerPKListAsync(getCustomerPKListRequest request)
        {
            return base.Channel.getCustomerPKListAsync(request);
        }

        public System.Threading.Tasks.Task<getCustomerPKListResponse> getCustomerPKListAsync()
        {
            getCustomerPKListRequest inValue = new getCustomerPKListRequest();
            return ((InvoiceWS)(this)).getCustomerPKListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelInvoiceResponse InvoiceWS.cancelInvoice(cancelInvoiceRequest request)
        {
            return base.Channel.cancelInvoice(request);
        }

        public EntResponse cancelInvoice(string invoiceUUID)
        {
            cancelInvoiceRequest inValue = new cancelInvoiceRequest();
            inValue.invoiceUUID = invoiceUUID;
            cancelInvoiceResponse retVal = ((InvoiceWS)(this)).cancelInvoice(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<cancelInvoiceResponse> InvoiceWS.cancelInvoiceAsync(cancelInvoiceRequest request)
        {
            return base.Channel.cancelInvoiceAsync(request);
        }

        public System.Threading.Tasks.Task<cancelInvoiceResponse> cancelInvoiceAsync(string invoiceUUID)
        {
            cancelInvoiceRequest inValue = new cancelInvoiceRequest();
            inValue.invoiceUUID = invoiceUUID;
            return ((InvoiceWS)(this)).cancelInvoiceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerCreditCountResponse InvoiceWS.getCustomerCreditCount(getCustomerCreditCountRequest request)
        {
            return base.Channel.getCustomerCreditCount(request);
        }

        public CreditInfo getCustomerCreditCount(string vkn_tckn)
        {
            getCustomerCreditCountRequest inValue = new getCustomerCreditCountRequest();
            inValue.vkn_tckn = vkn_tckn;
            getCustomerCreditCountResponse retVal = ((InvoiceWS)(this)).getCustomerCreditCount(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerCreditCountResponse> InvoiceWS.getCustomerCreditCountAsync(getCustomerCreditCountRequest request)
        {
            return base.Channel.getCustomerCreditCountAsync(request);
        }

        public System.Threading.Tasks.Task<getCustomerCreditCountResponse> getCustomerCreditCountAsync(string vkn_tckn)
        {
            getCustomerCreditCountRequest inValue = new getCustomerCreditCountRequest();
            inValue.vkn_tckn = vkn_tckn;
            return ((InvoiceWS)(this)).getCustomerCreditCountAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerCreditSpaceResponse InvoiceWS.getCustomerCreditSpace(getCustomerCreditSpaceRequest request)
        {
            return base.Channel.getCustomerCreditSpace(request);
        }

        public CreditInfo getCustomerCreditSpace(string vkn_tckn)
        {
            getCustomerCreditSpaceRequest inValue = new getCustomerCreditSpaceRequest();
            inValue.vkn_tckn = vkn_tckn;
            getCustomerCreditSpaceResponse retVal = ((InvoiceWS)(this)).getCustomerCreditSpace(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerCreditSpaceResponse> InvoiceWS.getCustomerCreditSpaceAsync(getCustomerCreditSpaceRequest request)
        {
            return base.Channel.getCustomerCreditSpaceAsync(request);
        }

        public System.Threading.Tasks.Task<getCustomerCreditSpaceResponse> getCustomerCreditSpaceAsync(string vkn_tckn)
        {
            getCustomerCreditSpaceRequest inValue = new getCustomerCreditSpaceRequest();
            inValue.vkn_tckn = vkn_tckn;
            return ((InvoiceWS)(this)).getCustomerCreditSpaceAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadInvoiceListResponse InvoiceWS.uploadInvoiceList(uploadInvoiceListRequest request)
        {
            return base.Channel.uploadInvoiceList(request);
        }

        public EntResponse uploadInvoiceList(string invoiceListXML, string sourceUrn, string documentPrefix, string xsltPath)
        {
            uploadInvoiceListRequest inValue = new uploadInvoiceListRequest();
            inValue.invoiceListXML = invoiceListXML;
            inValue.sourceUrn = sourceUrn;
            inValue.documentPrefix = documentPrefix;
            inValue.xsltPath = xsltPath;
            uploadInvoiceListResponse retVal = ((InvoiceWS)(this)).uploadInvoiceList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<uploadInvoiceListResponse> InvoiceWS.uploadInvoiceListAsync(uploadInvoiceListRequest request)
        {
            return base.Channel.uploadInvoiceListAsync(request);
        }

        public System.Threading.Tasks.Task<uploadInvoiceListResponse> uploadInvoiceListAsync(string invoiceListXML, string sourceUrn, string documentPrefix, string xsltPath)
        {
            uploadInvoiceListRequest inValue = new uploadInvoiceListRequest();
            inValue.invoiceListXML = invoiceListXML;
            inValue.sourceUrn = sourceUrn;
            inValue.documentPrefix = documentPrefix;
            inValue.xsltPath = xsltPath;
            return ((InvoiceWS)(this)).uploadInvoiceListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setDocumentFlagResponse InvoiceWS.setDocumentFlag(setDocumentFlagRequest request)
        {
            return base.Channel.setDocumentFlag(request);
        }

        public EntResponse setDocumentFlag(flagSetter flagSetter)
        {
            setDocumentFlagRequest inValue = new setDocumentFlagRequest();
            inValue.flagSetter = flagSetter;
            setDocumentFlagResponse retVal = ((InvoiceWS)(this)).setDocumentFlag(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setDocumentFlagResponse> InvoiceWS.setDocumentFlagAsync(setDocumentFlagRequest request)
        {
            return base.Channel.setDocumentFlagAsync(request);
        }

        public System.Threading.Tasks.Task<setDocumentFlagResponse> setDocumentFlagAsync(flagSetter flagSetter)
        {
            setDocumentFlagRequest inValue = new setDocumentFlagRequest();
            inValue.flagSetter = flagSetter;
            return ((InvoiceWS)(this)).setDocumentFlagAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCreditActionsforCustomerResponse InvoiceWS.getCreditActionsforCustomer(getCreditActionsforCustomerRequest request)
        {
            return base.Channel.getCreditActionsforCustomer(request);
        }

        public CreditAction[] getCreditActionsforCustomer(string vkn_tckn)
        {
            getCreditActionsforCustomerRequest inValue = new getCreditActionsforCustomerRequest();
            inValue.vkn_tckn = vkn_tckn;
            getCreditActionsforCustomerResponse retVal = ((InvoiceWS)(this)).getCreditActionsforCustomer(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCreditActionsforCustomerResponse> InvoiceWS.getCreditActionsforCustomerAsync(getCreditActionsforCustomerRequest request)
        {
            return base.Channel.getCreditActionsforCustomerAsync(request);
        }

        public System.Threading.Tasks.Task<getCreditActionsforCustomerResponse> getCreditActionsforCustomerAsync(string vkn_tckn)
        {
            getCreditActionsforCustomerRequest inValue = new getCreditActionsforCustomerRequest();
            inValue.vkn_tckn = vkn_tckn;
            return ((InvoiceWS)(this)).getCreditActionsforCustomerAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrefixListResponse InvoiceWS.getPrefixList(getPrefixListRequest request)
        {
            return base.Channel.getPrefixList(request);
        }

        public DocumentQueryResponse getPrefixList()
        {
            getPrefixListRequest inValue = new getPrefixListRequest();
            getPrefixListResponse retVal = ((InvoiceWS)(this)).getPrefixList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPrefixListResponse> InvoiceWS.getPrefixListAsync(getPrefixListRequest request)
        {
            return base.Channel.getPrefixListAsync(request);
        }

        public System.Threading.Tasks.Task<getPrefixListResponse> getPrefixListAsync()
        {
            getPrefixListRequest inValue = new getPrefixListRequest();
            return ((InvoiceWS)(this)).getPrefixListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserAliasesResponse InvoiceWS.getUserAliases(getUserAliasesRequest request)
        {
            return base.Channel.getUserAliases(request);
        }

        public UserAddresInfo[] getUserAliases(string[] vknTcknList)
        {
            getUserAliasesRequest inValue = new getUserAliasesRequest();
            inValue.vknTcknList = vknTcknList;
            getUserAliasesResponse retVal = ((InvoiceWS)(this)).getUserAliases(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserAliasesResponse> InvoiceWS.getUserAliasesAsync(getUserAliasesRequest request)
        {
            return base.Channel.getUserAliasesAsync(request);
        }

        public System.Threading.Tasks.Task<getUserAliasesResponse> getUserAliasesAsync(string[] vknTcknList)
        {
            getUserAliasesRequest inValue = new getUserAliasesRequest();
            inValue.vknTcknList = vknTcknList;
            return ((InvoiceWS)(this)).getUserAliasesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendAppResponseResponse InvoiceWS.sendAppResponse(sendAppResponseRequest request)
        {
            return base.Channel.sendAppResponse(request);
        }

        public EntResponse sendAppResponse(string invoiceUUID, string responseCode, string responseExplanation)
        {
            sendAppResponseRequest inValue = new sendAppResponseRequest();
            inValue.invoiceUUID = invoiceUUID;
            inValue.responseCode = responseCode;
            inValue.responseExplanation = responseExplanation;
            sendAppResponseResponse retVal = ((InvoiceWS)(this)).sendAppResponse(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendAppResponseResponse> InvoiceWS.sendAppResponseAsync(sendAppResponseRequest request)
        {
            return base.Channel.sendAppResponseAsync(request);
        }

        public System.Threading.Tasks.Task<sendAppResponseResponse> sendAppResponseAsync(string invoiceUUID, string responseCode, string responseExplanation)
        {
            sendAppResponseRequest inValue = new sendAppResponseRequest();
            inValue.invoiceUUID = invoiceUUID;
            inValue.responseCode = responseCode;
            inValue.responseExplanation = responseExplanation;
            return ((InvoiceWS)(this)).sendAppResponseAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendAppResponseListResponse InvoiceWS.sendAppResponseList(sendAppResponseListRequest request)
        {
            return base.Channel.sendAppResponseList(request);
        }

        public EntResponse[] sendAppResponseList(AppResponseDocument[] appResponseList)
        {
            sendAppResponseListRequest inValue = new sendAppResponseListRequest();
            inValue.appResponseList = appResponseList;
            sendAppResponseListResponse retVal = ((InvoiceWS)(this)).sendAppResponseList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<sendAppResponseListResponse> InvoiceWS.sendAppResponseListAsync(sendAppResponseListRequest request)
        {
            return base.Channel.sendAppResponseListAsync(request);
        }

        public System.Threading.Tasks.Task<sendAppResponseListResponse> sendAppResponseListAsync(AppResponseDocument[] appResponseList)
        {
            sendAppResponseListRequest inValue = new sendAppResponseListRequest();
            inValue.appResponseList = appResponseList;
            return ((InvoiceWS)(this)).sendAppResponseListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNewUUIDResponse InvoiceWS.getNewUUID(getNewUUIDRequest request)
        {
            return base.Channel.getNewUUID(request);
        }

        public string getNewUUID()
        {
            getNewUUIDRequest inValue = new getNewUUIDRequest();
            getNewUUIDResponse retVal = ((InvoiceWS)(this)).getNewUUID(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getNewUUIDResponse> InvoiceWS.getNewUUIDAsync(getNewUUIDRequest request)
        {
            return base.Channel.getNewUUIDAsync(request);
        }

        public System.Threading.Tasks.Task<getNewUUIDResponse> getNewUUIDAsync()
        {
            getNewUUIDRequest inValue = new getNewUUIDRequest();
            return ((InvoiceWS)(this)).getNewUUIDAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetXsltListResponse InvoiceWS.GetXsltList(GetXsltListRequest request)
        {
            return base.Channel.GetXsltList(request);
        }

        public XsltListResponse GetXsltList()
        {
            GetXsltListRequest inValue = new GetXsltListRequest();
            GetXsltListResponse retVal = ((InvoiceWS)(this)).GetXsltList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetXsltListResponse> InvoiceWS.GetXsltListAsync(GetXsltListRequest request)
        {
            return base.Channel.GetXsltListAsync(request);
        }

        public System.Threading.Tasks.Task<GetXsltListResponse> GetXsltListAsync()
        {
            GetXsltListRequest inValue = new GetXsltListRequest();
            return ((InvoiceWS)(this)).GetXsltListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadXsltResponse InvoiceWS.UploadXslt(UploadXsltRequest request)
        {
            return base.Channel.UploadXslt(request);
        }

        public EntResponse UploadXslt(UploadXsltPayload uploadXsltPayload)
        {
            UploadXsltRequest inValue = new UploadXsltRequest();
            inValue.uploadXsltPayload = uploadXsltPayload;
            UploadXsltResponse retVal = ((InvoiceWS)(this)).UploadXslt(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UploadXsltResponse> InvoiceWS.UploadXsltAsync(UploadXsltRequest request)
        {
            return base.Channel.UploadXsltAsync(request);
        }

        public System.Threading.Tasks.Task<UploadXsltResponse> UploadXsltAsync(UploadXsltPayload uploadXsltPayload)
        {
            UploadXsltRequest inValue = new UploadXsltRequest();
            inValue.uploadXsltPayload = uploadXsltPayload;
            return ((InvoiceWS)(this)).UploadXsltAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteXsltResponse InvoiceWS.DeleteXslt(DeleteXsltRequest request)
        {
            return base.Channel.DeleteXslt(request);
        }

        public EntResponse DeleteXslt(string xsltName)
        {
            DeleteXsltRequest inValue = new DeleteXsltRequest();
            inValue.xsltName = xsltName;
            DeleteXsltResponse retVal = ((InvoiceWS)(this)).DeleteXslt(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteXsltResponse> InvoiceWS.DeleteXsltAsync(DeleteXsltRequest request)
        {
            return base.Channel.DeleteXsltAsync(request);
        }

        public System.Threading.Tasks.Task<DeleteXsltResponse> DeleteXsltAsync(string xsltName)
        {
            DeleteXsltRequest inValue = new DeleteXsltRequest();
            inValue.xsltName = xsltName;
            return ((InvoiceWS)(this)).DeleteXsltAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDraftDocumentPreviewResponse InvoiceWS.GetDraftDocumentPreview(GetDraftDocumentPreviewRequest request)
        {
            return base.Channel.GetDraftDocumentPreview(request);
        }

        public EntResponse GetDraftDocumentPreview(string xmlContent, string previewType, bool addDraftWatermark)
        {
            GetDraftDocumentPreviewRequest inValue = new GetDraftDocumentPreviewRequest();
            inValue.xmlContent = xmlContent;
            inValue.previewType = previewType;
            inValue.addDraftWatermark = addDraftWatermark;
            GetDraftDocumentPreviewResponse retVal = ((InvoiceWS)(this)).GetDraftDocumentPreview(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetDraftDocumentPreviewResponse> InvoiceWS.GetDraftDocumentPreviewAsync(GetDraftDocumentPreviewRequest request)
        {
            return base.Channel.GetDraftDocumentPreviewAsync(request);
        }

        public System.Threading.Tasks.Task<GetDraftDocumentPreviewResponse> GetDraftDocumentPreviewAsync(string xmlContent, string previewType, bool addDraftWatermark)
        {
            GetDraftDocumentPreviewRequest inValue = new GetDraftDocumentPreviewRequest();
            inValue.xmlContent = xmlContent;
            inValue.previewType = previewType;
            inValue.addDraftWatermark = addDraftWatermark;
            return ((InvoiceWS)(this)).GetDraftDocumentPreviewAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateXsltResponse InvoiceWS.UpdateXslt(UpdateXsltRequest request)
        {
            return base.Channel.UpdateXslt(request);
        }

        public EntResponse UpdateXslt(string xsltName, byte[] content)
        {
            UpdateXsltRequest inValue = new UpdateXsltRequest();
            inValue.xsltName = xsltName;
            inValue.content = content;
            UpdateXsltResponse retVal = ((InvoiceWS)(this)).UpdateXslt(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<UpdateXsltResponse> InvoiceWS.UpdateXsltAsync(UpdateXsltRequest request)
        {
            return base.Channel.UpdateXsltAsync(request);
        }

        public System.Threading.Tasks.Task<UpdateXsltResponse> UpdateXsltAsync(string xsltName, byte[] content)
        {
            UpdateXsltRequest inValue = new UpdateXsltRequest();
            inValue.xsltName = xsltName;
            inValue.content = content;
            return ((InvoiceWS)(this)).UpdateXsltAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveToTaslakResponse InvoiceWS.saveToTaslak(saveToTaslakRequest request)
        {
            return base.Channel.saveToTaslak(request);
        }

        public EntResponse[] saveToTaslak(InputDocument[] inputDocumentList)
        {
            saveToTaslakRequest inValue = new saveToTaslakRequest();
            inValue.inputDocumentList = inputDocumentList;
            saveToTaslakResponse retVal = ((InvoiceWS)(this)).saveToTaslak(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<saveToTaslakResponse> InvoiceWS.saveToTaslakAsync(saveToTaslakRequest request)
        {
            return base.Channel.saveToTaslakAsync(request);
        }

        public System.Threading.Tasks.Task<saveToTaslakResponse> saveToTaslakAsync(InputDocument[] inputDocumentList)
        {
            saveToTaslakRequest inValue = new saveToTaslakRequest();
            inValue.inputDocumentList = inputDocumentList;
            return ((InvoiceWS)(this)).saveToTaslakAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetOutboxInvoiceStatusWithLogsResponse InvoiceWS.GetOutboxInvoiceStatusWithLogs(GetOutboxInvoiceStatusWithLogsRequest request)
        {
            return base.Channel.GetOutboxInvoiceStatusWithLogs(request);
        }

        public logResponse GetOutboxInvoiceStatusWithLogs(string documentUuid)
        {
            GetOutboxInvoiceStatusWithLogsRequest inValue = new GetOutboxInvoiceStatusWithLogsRequest();
            inValue.documentUuid = documentUuid;
            GetOutboxInvoiceStatusWithLogsResponse retVal = ((InvoiceWS)(this)).GetOutboxInvoiceStatusWithLogs(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetOutboxInvoiceStatusWithLogsResponse> InvoiceWS.GetOutboxInvoiceStatusWithLogsAsync(GetOutboxInvoiceStatusWithLogsRequest request)
        {
            return base.Channel.GetOutboxInvoiceStatusWithLogsAsync(request);
        }

        public System.Threading.Tasks.Task<GetOutboxInvoiceStatusWithLogsResponse> GetOutboxInvoiceStatusWithLogsAsync(string documentUuid)
        {
            GetOutboxInvoiceStatusWithLogsRequest inValue = new GetOutboxInvoiceStatusWithLogsRequest();
            inValue.documentUuid = documentUuid;
            return ((InvoiceWS)(this)).GetOutboxInvoiceStatusWithLogsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addPrefixListResponse InvoiceWS.addPrefixList(addPrefixListRequest request)
        {
            return base.Channel.addPrefixList(request);
        }

        public PrefixCodeResponse[] addPrefixList(PrefixCode[] prefixList)
        {
            addPrefixListRequest inValue = new addPrefixListRequest();
            inValue.prefixList = prefixList;
            addPrefixListResponse retVal = ((InvoiceWS)(this)).addPrefixList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<addPrefixListResponse> InvoiceWS.addPrefixListAsync(addPrefixListRequest request)
        {
            return base.Channel.addPrefixListAsync(request);
        }

        public System.Threading.Tasks.Task<addPrefixListResponse> addPrefixListAsync(PrefixCode[] prefixList)
        {
            addPrefixListRequest inValue = new addPrefixListRequest();
            inValue.prefixList = prefixList;
            return ((InvoiceWS)(this)).addPrefixListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPrefixStatusListResponse InvoiceWS.setPrefixStatusList(setPrefixStatusListRequest request)
        {
            return base.Channel.setPrefixStatusList(request);
        }

        public PrefixCodeResponse[] setPrefixStatusList(PrefixCodeStatus[] prefixCodeStatusList)
        {
            setPrefixStatusListRequest inValue = new setPrefixStatusListRequest();
            inValue.prefixCodeStatusList = prefixCodeStatusList;
            setPrefixStatusListResponse retVal = ((InvoiceWS)(this)).setPrefixStatusList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setPrefixStatusListResponse> InvoiceWS.setPrefixStatusListAsync(setPrefixStatusListRequest request)
        {
            return base.Channel.setPrefixStatusListAsync(request);
        }

        public System.Threading.Tasks.Task<setPrefixStatusListResponse> setPrefixStatusListAsync(PrefixCodeStatus[] prefixCodeStatusList)
        {
            setPrefixStatusListRequest inValue = new setPrefixStatusListRequest();
            inValue.prefixCodeStatusList = prefixCodeStatusList;
            return ((InvoiceWS)(this)).setPrefixStatusListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetDefaultXsltResponse InvoiceWS.SetDefaultXslt(SetDefaultXsltRequest request)
        {
            return base.Channel.SetDefaultXslt(request);
        }

        public EntResponse SetDefaultXslt(string xsltName)
        {
            SetDefaultXsltRequest inValue = new SetDefaultXsltRequest();
            inValue.xsltName = xsltName;
            SetDefaultXsltResponse retVal = ((InvoiceWS)(this)).SetDefaultXslt(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetDefaultXsltResponse> InvoiceWS.SetDefaultXsltAsync(SetDefaultXsltRequest request)
        {
            return base.Channel.SetDefaultXsltAsync(request);
        }

        public System.Threading.Tasks.Task<SetDefaultXsltResponse> SetDefaultXsltAsync(string xsltName)
        {
            SetDefaultXsltRequest inValue = new SetDefaultXsltRequest();
            inValue.xsltName = xsltName;
            return ((InvoiceWS)(this)).SetDefaultXsltAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResendDocumentResponse InvoiceWS.ResendDocument(ResendDocumentRequest request)
        {
            return base.Channel.ResendDocument(request);
        }

        public EntResponse ResendDocument(string[] uuidList)
        {
            ResendDocumentRequest inValue = new ResendDocumentRequest();
            inValue.uuidList = uuidList;
            ResendDocumentResponse retVal = ((InvoiceWS)(this)).ResendDocument(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ResendDocumentResponse> InvoiceWS.ResendDocumentAsync(ResendDocumentRequest request)
        {
            return base.Channel.ResendDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<ResendDocumentResponse> ResendDocumentAsync(string[] uuidList)
        {
            ResendDocumentRequest inValue = new ResendDocumentRequest();
            inValue.uuidList = uuidList;
            return ((InvoiceWS)(this)).ResendDocumentAsync(inValue);
        }
    }
}

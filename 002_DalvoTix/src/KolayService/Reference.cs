namespace DalvoTix.KolayService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://invoiceservice.entegrator.com/")]
    public enum CreditActionTypes {
        
        /// <remarks/>
        BASLAMA,
        
        /// <remarks/>
        SATINALMA,
        
        /// <remarks/>
        DEVIR_GIRIS,
        
        /// <remarks/>
        HEDIYE,
        
        /// <remarks/>
        DEVIR_CIKIS,
        
        /// <remarks/>
        TRANSFER,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://invoiceservice.entegrator.com/", ConfigurationName="KolayService.InvoiceWS")]
    public interface InvoiceWS
    {

        // CODEGEN: Generating message contract since the wrapper name (sendInvoiceRequest) of message sendInvoiceRequest does not match the localName (sendInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendInvoiceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        sendInvoiceResponse sendInvoice(sendInvoiceRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendInvoiceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendInvoiceResponse")]
        System.Threading.Tasks.Task<sendInvoiceResponse> sendInvoiceAsync(sendInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendSignedInvoiceRequest) of message sendSignedInvoiceRequest does not match the localName (sendSignedInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendSignedInvoiceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendSignedInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        sendSignedInvoiceResponse sendSignedInvoice(sendSignedInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendSignedInvoiceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendSignedInvoiceResponse")]
        System.Threading.Tasks.Task<sendSignedInvoiceResponse> sendSignedInvoiceAsync(sendSignedInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendInvoiceWithoutDocumentIdRequest) of message sendInvoiceWithoutDocumentIdRequest does not match the localName (sendInvoiceWithoutDocumentId)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendInvoiceWithoutDocumentIdRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendInvoiceWithoutDocumentIdResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        sendInvoiceWithoutDocumentIdResponse sendInvoiceWithoutDocumentId(sendInvoiceWithoutDocumentIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendInvoiceWithoutDocumentIdRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendInvoiceWithoutDocumentIdResponse")]
        System.Threading.Tasks.Task<sendInvoiceWithoutDocumentIdResponse> sendInvoiceWithoutDocumentIdAsync(sendInvoiceWithoutDocumentIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (updateInvoiceRequest) of message updateInvoiceRequest does not match the localName (updateInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/updateInvoiceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/updateInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        updateInvoiceResponse updateInvoice(updateInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/updateInvoiceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/updateInvoiceResponse")]
        System.Threading.Tasks.Task<updateInvoiceResponse> updateInvoiceAsync(updateInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendApplicationResponseRequest) of message sendApplicationResponseRequest does not match the localName (sendApplicationResponse)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendApplicationResponseRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendApplicationResponseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        sendApplicationResponseResponse sendApplicationResponse(sendApplicationResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendApplicationResponseRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendApplicationResponseResponse")]
        System.Threading.Tasks.Task<sendApplicationResponseResponse> sendApplicationResponseAsync(sendApplicationResponseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (controlInvoiceXMLRequest) of message controlInvoiceXMLRequest does not match the localName (controlInvoiceXML)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/controlInvoiceXMLRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/controlInvoiceXMLResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        controlInvoiceXMLResponse controlInvoiceXML(controlInvoiceXMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/controlInvoiceXMLRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/controlInvoiceXMLResponse")]
        System.Threading.Tasks.Task<controlInvoiceXMLResponse> controlInvoiceXMLAsync(controlInvoiceXMLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (controlApplicationResponseXMLRequest) of message controlApplicationResponseXMLRequest does not match the localName (controlApplicationResponseXML)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/controlApplicationResponseXMLRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/controlApplicationResponseXMLResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        controlApplicationResponseXMLResponse controlApplicationResponseXML(controlApplicationResponseXMLRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/controlApplicationResponseXMLRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/controlApplicationResponseXMLResponse")]
        System.Threading.Tasks.Task<controlApplicationResponseXMLResponse> controlApplicationResponseXMLAsync(controlApplicationResponseXMLRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerGBListRequest) of message getCustomerGBListRequest does not match the localName (getCustomerGBList)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerGBListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerGBListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCustomerGBListResponse getCustomerGBList(getCustomerGBListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerGBListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerGBListResponse")]
        System.Threading.Tasks.Task<getCustomerGBListResponse> getCustomerGBListAsync(getCustomerGBListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerPKListRequest) of message getCustomerPKListRequest does not match the localName (getCustomerPKList)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerPKListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerPKListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCustomerPKListResponse getCustomerPKList(getCustomerPKListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerPKListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerPKListResponse")]
        System.Threading.Tasks.Task<getCustomerPKListResponse> getCustomerPKListAsync(getCustomerPKListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (cancelInvoiceRequest) of message cancelInvoiceRequest does not match the localName (cancelInvoice)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/cancelInvoiceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/cancelInvoiceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        cancelInvoiceResponse cancelInvoice(cancelInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/cancelInvoiceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/cancelInvoiceResponse")]
        System.Threading.Tasks.Task<cancelInvoiceResponse> cancelInvoiceAsync(cancelInvoiceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerCreditCountRequest) of message getCustomerCreditCountRequest does not match the localName (getCustomerCreditCount)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerCreditCountRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerCreditCountResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCustomerCreditCountResponse getCustomerCreditCount(getCustomerCreditCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerCreditCountRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerCreditCountResponse")]
        System.Threading.Tasks.Task<getCustomerCreditCountResponse> getCustomerCreditCountAsync(getCustomerCreditCountRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerCreditSpaceRequest) of message getCustomerCreditSpaceRequest does not match the localName (getCustomerCreditSpace)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerCreditSpaceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerCreditSpaceResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCustomerCreditSpaceResponse getCustomerCreditSpace(getCustomerCreditSpaceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerCreditSpaceRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCustomerCreditSpaceResponse")]
        System.Threading.Tasks.Task<getCustomerCreditSpaceResponse> getCustomerCreditSpaceAsync(getCustomerCreditSpaceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (uploadInvoiceListRequest) of message uploadInvoiceListRequest does not match the localName (uploadInvoiceList)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/uploadInvoiceListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/uploadInvoiceListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        uploadInvoiceListResponse uploadInvoiceList(uploadInvoiceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/uploadInvoiceListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/uploadInvoiceListResponse")]
        System.Threading.Tasks.Task<uploadInvoiceListResponse> uploadInvoiceListAsync(uploadInvoiceListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (setDocumentFlagRequest) of message setDocumentFlagRequest does not match the localName (setDocumentFlag)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/setDocumentFlagRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/setDocumentFlagResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        setDocumentFlagResponse setDocumentFlag(setDocumentFlagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/setDocumentFlagRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/setDocumentFlagResponse")]
        System.Threading.Tasks.Task<setDocumentFlagResponse> setDocumentFlagAsync(setDocumentFlagRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCreditActionsforCustomerRequest) of message getCreditActionsforCustomerRequest does not match the localName (getCreditActionsforCustomer)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCreditActionsforCustomerRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCreditActionsforCustomerResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getCreditActionsforCustomerResponse getCreditActionsforCustomer(getCreditActionsforCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getCreditActionsforCustomerRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getCreditActionsforCustomerResponse")]
        System.Threading.Tasks.Task<getCreditActionsforCustomerResponse> getCreditActionsforCustomerAsync(getCreditActionsforCustomerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPrefixListRequest) of message getPrefixListRequest does not match the localName (getPrefixList)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getPrefixListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getPrefixListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getPrefixListResponse getPrefixList(getPrefixListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getPrefixListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getPrefixListResponse")]
        System.Threading.Tasks.Task<getPrefixListResponse> getPrefixListAsync(getPrefixListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUserAliasesRequest) of message getUserAliasesRequest does not match the localName (getUserAliases)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getUserAliasesRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getUserAliasesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getUserAliasesResponse getUserAliases(getUserAliasesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getUserAliasesRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getUserAliasesResponse")]
        System.Threading.Tasks.Task<getUserAliasesResponse> getUserAliasesAsync(getUserAliasesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendAppResponseRequest) of message sendAppResponseRequest does not match the localName (sendAppResponse)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendAppResponseRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendAppResponseResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        sendAppResponseResponse sendAppResponse(sendAppResponseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendAppResponseRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendAppResponseResponse")]
        System.Threading.Tasks.Task<sendAppResponseResponse> sendAppResponseAsync(sendAppResponseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (sendAppResponseListRequest) of message sendAppResponseListRequest does not match the localName (sendAppResponseList)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendAppResponseListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendAppResponseListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        sendAppResponseListResponse sendAppResponseList(sendAppResponseListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/sendAppResponseListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/sendAppResponseListResponse")]
        System.Threading.Tasks.Task<sendAppResponseListResponse> sendAppResponseListAsync(sendAppResponseListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getNewUUIDRequest) of message getNewUUIDRequest does not match the localName (getNewUUID)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getNewUUIDRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getNewUUIDResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getNewUUIDResponse getNewUUID(getNewUUIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/getNewUUIDRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/getNewUUIDResponse")]
        System.Threading.Tasks.Task<getNewUUIDResponse> getNewUUIDAsync(getNewUUIDRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetXsltListRequest) of message GetXsltListRequest does not match the localName (GetXsltList)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/GetXsltListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/GetXsltListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetXsltListResponse GetXsltList(GetXsltListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/GetXsltListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/GetXsltListResponse")]
        System.Threading.Tasks.Task<GetXsltListResponse> GetXsltListAsync(GetXsltListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UploadXsltRequest) of message UploadXsltRequest does not match the localName (UploadXslt)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/UploadXsltRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/UploadXsltResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        UploadXsltResponse UploadXslt(UploadXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/UploadXsltRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/UploadXsltResponse")]
        System.Threading.Tasks.Task<UploadXsltResponse> UploadXsltAsync(UploadXsltRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DeleteXsltRequest) of message DeleteXsltRequest does not match the localName (DeleteXslt)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/DeleteXsltRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/DeleteXsltResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        DeleteXsltResponse DeleteXslt(DeleteXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/DeleteXsltRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/DeleteXsltResponse")]
        System.Threading.Tasks.Task<DeleteXsltResponse> DeleteXsltAsync(DeleteXsltRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetDraftDocumentPreviewRequest) of message GetDraftDocumentPreviewRequest does not match the localName (GetDraftDocumentPreview)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/GetDraftDocumentPreviewRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/GetDraftDocumentPreviewResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetDraftDocumentPreviewResponse GetDraftDocumentPreview(GetDraftDocumentPreviewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/GetDraftDocumentPreviewRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/GetDraftDocumentPreviewResponse")]
        System.Threading.Tasks.Task<GetDraftDocumentPreviewResponse> GetDraftDocumentPreviewAsync(GetDraftDocumentPreviewRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateXsltRequest) of message UpdateXsltRequest does not match the localName (UpdateXslt)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/UpdateXsltRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/UpdateXsltResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        UpdateXsltResponse UpdateXslt(UpdateXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/UpdateXsltRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/UpdateXsltResponse")]
        System.Threading.Tasks.Task<UpdateXsltResponse> UpdateXsltAsync(UpdateXsltRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (saveToTaslakRequest) of message saveToTaslakRequest does not match the localName (saveToTaslak)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/saveToTaslakRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/saveToTaslakResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        saveToTaslakResponse saveToTaslak(saveToTaslakRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/saveToTaslakRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/saveToTaslakResponse")]
        System.Threading.Tasks.Task<saveToTaslakResponse> saveToTaslakAsync(saveToTaslakRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (GetOutboxInvoiceStatusWithLogsRequest) of message GetOutboxInvoiceStatusWithLogsRequest does not match the localName (GetOutboxInvoiceStatusWithLogs)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/GetOutboxInvoiceStatusWithLogsRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/GetOutboxInvoiceStatusWithLogsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        GetOutboxInvoiceStatusWithLogsResponse GetOutboxInvoiceStatusWithLogs(GetOutboxInvoiceStatusWithLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/GetOutboxInvoiceStatusWithLogsRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/GetOutboxInvoiceStatusWithLogsResponse")]
        System.Threading.Tasks.Task<GetOutboxInvoiceStatusWithLogsResponse> GetOutboxInvoiceStatusWithLogsAsync(GetOutboxInvoiceStatusWithLogsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (addPrefixListRequest) of message addPrefixListRequest does not match the localName (addPrefixList)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/addPrefixListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/addPrefixListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        addPrefixListResponse addPrefixList(addPrefixListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/addPrefixListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/addPrefixListResponse")]
        System.Threading.Tasks.Task<addPrefixListResponse> addPrefixListAsync(addPrefixListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (setPrefixStatusListRequest) of message setPrefixStatusListRequest does not match the localName (setPrefixStatusList)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/setPrefixStatusListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/setPrefixStatusListResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        setPrefixStatusListResponse setPrefixStatusList(setPrefixStatusListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/setPrefixStatusListRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/setPrefixStatusListResponse")]
        System.Threading.Tasks.Task<setPrefixStatusListResponse> setPrefixStatusListAsync(setPrefixStatusListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (SetDefaultXsltRequest) of message SetDefaultXsltRequest does not match the localName (SetDefaultXslt)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/SetDefaultXsltRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/SetDefaultXsltResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        SetDefaultXsltResponse SetDefaultXslt(SetDefaultXsltRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/SetDefaultXsltRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/SetDefaultXsltResponse")]
        System.Threading.Tasks.Task<SetDefaultXsltResponse> SetDefaultXsltAsync(SetDefaultXsltRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (ResendDocumentRequest) of message ResendDocumentRequest does not match the localName (ResendDocument)
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/ResendDocumentRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/ResendDocumentResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        ResendDocumentResponse ResendDocument(ResendDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://invoiceservice.entegrator.com/InvoiceWS/ResendDocumentRequest", ReplyAction="http://invoiceservice.entegrator.com/InvoiceWS/ResendDocumentResponse")]
        System.Threading.Tasks.Task<ResendDocumentResponse> ResendDocumentAsync(ResendDocumentRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9221.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://invoiceservice.entegrator.com/")]
    public enum PrefixType {
        
        /// <remarks/>
        PrefixCode,
        
        /// <remarks/>
        EArsivPrefixCode,
        
        /// <remarks/>
        DespatchPrefixCode,
        
        /// <remarks/>
        SVoucherPrefixCode,
        
        /// <remarks/>
        MVoucherPrefixCode,
        
        /// <remarks/>
        ReceiptAdvicePrefixCode,
        
        /// <remarks/>
        ExchangePrefixCode,
        
        /// <remarks/>
        ExpenseNotePrefixCode,
        
        /// <remarks/>
        ReceiptPrefixCode,
        
        /// <remarks/>
        SigortaPrefixCode,
        
        /// <remarks/>
        SigortaPolicePrefixCode,
    }
}

using System.ServiceModel;
using System.Threading.Tasks;

namespace DalvoTix.QueryService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class QueryDocumentWSClient : System.ServiceModel.ClientBase<QueryDocumentWS>, QueryDocumentWS
    {

        public QueryDocumentWSClient()
        {
        }

        public QueryDocumentWSClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public QueryDocumentWSClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public QueryDocumentWSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public QueryDocumentWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInboxDocumentResponse QueryDocumentWS.QueryInboxDocument(QueryInboxDocumentRequest request)
        {
            return base.Channel.QueryInboxDocument(request);
        }

        public DocumentQueryResponse QueryInboxDocument(string paramType, string parameter, string withXML)
        {
            QueryInboxDocumentRequest inValue = new QueryInboxDocumentRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            QueryInboxDocumentResponse retVal = ((QueryDocumentWS)(this)).QueryInboxDocument(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryInboxDocumentResponse> QueryDocumentWS.QueryInboxDocumentAsync(QueryInboxDocumentRequest request)
        {
            return base.Channel.QueryInboxDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<QueryInboxDocumentResponse> QueryInboxDocumentAsync(string paramType, string parameter, string withXML)
        {
            QueryInboxDocumentRequest inValue = new QueryInboxDocumentRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            return ((QueryDocumentWS)(this)).QueryInboxDocumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryArchivedInboxDocumentResponse QueryDocumentWS.QueryArchivedInboxDocument(QueryArchivedInboxDocumentRequest request)
        {
            return base.Channel.QueryArchivedInboxDocument(request);
        }

        public DocumentQueryResponse QueryArchivedInboxDocument(string paramType, string parameter, string withXML, int fiscalYear)
        {
            QueryArchivedInboxDocumentRequest inValue = new QueryArchivedInboxDocumentRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            inValue.fiscalYear = fiscalYear;
            QueryArchivedInboxDocumentResponse retVal = ((QueryDocumentWS)(this)).QueryArchivedInboxDocument(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryArchivedInboxDocumentResponse> QueryDocumentWS.QueryArchivedInboxDocumentAsync(QueryArchivedInboxDocumentRequest request)
        {
            return base.Channel.QueryArchivedInboxDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<QueryArchivedInboxDocumentResponse> QueryArchivedInboxDocumentAsync(string paramType, string parameter, string withXML, int fiscalYear)
        {
            QueryArchivedInboxDocumentRequest inValue = new QueryArchivedInboxDocumentRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            inValue.fiscalYear = fiscalYear;
            return ((QueryDocumentWS)(this)).QueryArchivedInboxDocumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInboxDocumentsWithGUIDListResponse QueryDocumentWS.QueryInboxDocumentsWithGUIDList(QueryInboxDocumentsWithGUIDListRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithGUIDList(request);
        }

        public DocumentQueryResponse QueryInboxDocumentsWithGUIDList(string[] guidList, string documentType)
        {
            QueryInboxDocumentsWithGUIDListRequest inValue = new QueryInboxDocumentsWithGUIDListRequest();
            inValue.guidList = guidList;
            inValue.documentType = documentType;
            QueryInboxDocumentsWithGUIDListResponse retVal = ((QueryDocumentWS)(this)).QueryInboxDocumentsWithGUIDList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryInboxDocumentsWithGUIDListResponse> QueryDocumentWS.QueryInboxDocumentsWithGUIDListAsync(QueryInboxDocumentsWithGUIDListRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithGUIDListAsync(request);
        }

        public System.Threading.Tasks.Task<QueryInboxDocumentsWithGUIDListResponse> QueryInboxDocumentsWithGUIDListAsync(string[] guidList, string documentType)
        {
            QueryInboxDocumentsWithGUIDListRequest inValue = new QueryInboxDocumentsWithGUIDListRequest();
            inValue.guidList = guidList;
            inValue.documentType = documentType;
            return ((QueryDocumentWS)(this)).QueryInboxDocumentsWithGUIDListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInboxDocumentsWithReceivedDateResponse QueryDocumentWS.QueryInboxDocumentsWithReceivedDate(QueryInboxDocumentsWithReceivedDateRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithReceivedDate(request);
        }

        public DocumentQueryResponse QueryInboxDocumentsWithReceivedDate(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId)
        {
            QueryInboxDocumentsWithReceivedDateRequest inValue = new QueryInboxDocumentsWithReceivedDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            QueryInboxDocumentsWithReceivedDateResponse retVal = ((QueryDocumentWS)(this)).QueryInboxDocumentsWithReceivedDate(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryInboxDocumentsWithReceivedDateResponse> QueryDocumentWS.QueryInboxDocumentsWithReceivedDateAsync(QueryInboxDocumentsWithReceivedDateRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithReceivedDateAsync(request);
        }

        public System.Threading.Tasks.Task<QueryInboxDocumentsWithReceivedDateResponse> QueryInboxDocumentsWithReceivedDateAsync(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId)
        {
            QueryInboxDocumentsWithReceivedDateRequest inValue = new QueryInboxDocumentsWithReceivedDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            return ((QueryDocumentWS)(this)).QueryInboxDocumentsWithReceivedDateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse QueryDocumentWS.QueryInboxDocumentsWithReceivedDateWithSearchParams(QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithReceivedDateWithSearchParams(request);
        }

        public DocumentQueryResponse QueryInboxDocumentsWithReceivedDateWithSearchParams(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId, QueryInboxDocumentsWithReceivedDateWithSearchParamsEntry[] searchParams)
        {
            QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest inValue = new QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse retVal = ((QueryDocumentWS)(this)).QueryInboxDocumentsWithReceivedDateWithSearchParams(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse> QueryDocumentWS.QueryInboxDocumentsWithReceivedDateWithSearchParamsAsync(QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithReceivedDateWithSearchParamsAsync(request);
        }

        public System.Threading.Tasks.Task<QueryInboxDocumentsWithReceivedDateWithSearchParamsResponse> QueryInboxDocumentsWithReceivedDateWithSearchParamsAsync(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId, QueryInboxDocumentsWithReceivedDateWithSearchParamsEntry[] searchParams)
        {
            QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest inValue = new QueryInboxDocumentsWithReceivedDateWithSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            return ((QueryDocumentWS)(this)).QueryInboxDocumentsWithReceivedDateWithSearchParamsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInboxDocumentsWithDocumentDateResponse QueryDocumentWS.QueryInboxDocumentsWithDocumentDate(QueryInboxDocumentsWithDocumentDateRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithDocumentDate(request);
        }

        public DocumentQueryResponse QueryInboxDocumentsWithDocumentDate(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId)
        {
            QueryInboxDocumentsWithDocumentDateRequest inValue = new QueryInboxDocumentsWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            QueryInboxDocumentsWithDocumentDateResponse retVal = ((QueryDocumentWS)(this)).QueryInboxDocumentsWithDocumentDate(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryInboxDocumentsWithDocumentDateResponse> QueryDocumentWS.QueryInboxDocumentsWithDocumentDateAsync(QueryInboxDocumentsWithDocumentDateRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithDocumentDateAsync(request);
        }

        public System.Threading.Tasks.Task<QueryInboxDocumentsWithDocumentDateResponse> QueryInboxDocumentsWithDocumentDateAsync(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId)
        {
            QueryInboxDocumentsWithDocumentDateRequest inValue = new QueryInboxDocumentsWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            return ((QueryDocumentWS)(this)).QueryInboxDocumentsWithDocumentDateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse QueryDocumentWS.QueryInboxDocumentsWithDocumentDateAndSearchParams(QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithDocumentDateAndSearchParams(request);
        }

        public DocumentQueryResponse QueryInboxDocumentsWithDocumentDateAndSearchParams(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId, QueryInboxDocumentsWithDocumentDateAndSearchParamsEntry[] searchParams)
        {
            QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest inValue = new QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse retVal = ((QueryDocumentWS)(this)).QueryInboxDocumentsWithDocumentDateAndSearchParams(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse> QueryDocumentWS.QueryInboxDocumentsWithDocumentDateAndSearchParamsAsync(QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest request)
        {
            return base.Channel.QueryInboxDocumentsWithDocumentDateAndSearchParamsAsync(request);
        }

        public System.Threading.Tasks.Task<QueryInboxDocumentsWithDocumentDateAndSearchParamsResponse> QueryInboxDocumentsWithDocumentDateAndSearchParamsAsync(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId, QueryInboxDocumentsWithDocumentDateAndSearchParamsEntry[] searchParams)
        {
            QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest inValue = new QueryInboxDocumentsWithDocumentDateAndSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            return ((QueryDocumentWS)(this)).QueryInboxDocumentsWithDocumentDateAndSearchParamsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryInboxArchivedDocumentsWithDocumentDateResponse QueryDocumentWS.QueryInboxArchivedDocumentsWithDocumentDate(QueryInboxArchivedDocumentsWithDocumentDateRequest request)
        {
            return base.Channel.QueryInboxArchivedDocumentsWithDocumentDate(request);
        }

        public DocumentQueryResponse QueryInboxArchivedDocumentsWithDocumentDate(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId)
        {
            QueryInboxArchivedDocumentsWithDocumentDateRequest inValue = new QueryInboxArchivedDocumentsWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            QueryInboxArchivedDocumentsWithDocumentDateResponse retVal = ((QueryDocumentWS)(this)).QueryInboxArchivedDocumentsWithDocumentDate(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryInboxArchivedDocumentsWithDocumentDateResponse> QueryDocumentWS.QueryInboxArchivedDocumentsWithDocumentDateAsync(QueryInboxArchivedDocumentsWithDocumentDateRequest request)
        {
            return base.Channel.QueryInboxArchivedDocumentsWithDocumentDateAsync(request);
        }

        public System.Threading.Tasks.Task<QueryInboxArchivedDocumentsWithDocumentDateResponse> QueryInboxArchivedDocumentsWithDocumentDateAsync(string startDate, string endDate, string documentType, string queried, string withXML, string takenFromEntegrator, string minRecordId)
        {
            QueryInboxArchivedDocumentsWithDocumentDateRequest inValue = new QueryInboxArchivedDocumentsWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.takenFromEntegrator = takenFromEntegrator;
            inValue.minRecordId = minRecordId;
            return ((QueryDocumentWS)(this)).QueryInboxArchivedDocumentsWithDocumentDateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxDocumentResponse QueryDocumentWS.QueryOutboxDocument(QueryOutboxDocumentRequest request)
        {
            return base.Channel.QueryOutboxDocument(request);
        }

        public DocumentQueryResponse QueryOutboxDocument(string paramType, string parameter, string withXML)
        {
            QueryOutboxDocumentRequest inValue = new QueryOutboxDocumentRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            QueryOutboxDocumentResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxDocument(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxDocumentResponse> QueryDocumentWS.QueryOutboxDocumentAsync(QueryOutboxDocumentRequest request)
        {
            return base.Channel.QueryOutboxDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxDocumentResponse> QueryOutboxDocumentAsync(string paramType, string parameter, string withXML)
        {
            QueryOutboxDocumentRequest inValue = new QueryOutboxDocumentRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            return ((QueryDocumentWS)(this)).QueryOutboxDocumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryArchivedOutboxDocumentResponse QueryDocumentWS.QueryArchivedOutboxDocument(QueryArchivedOutboxDocumentRequest request)
        {
            return base.Channel.QueryArchivedOutboxDocument(request);
        }

        public DocumentQueryResponse QueryArchivedOutboxDocument(string paramType, string parameter, string withXML, int fiscalYear)
        {
            QueryArchivedOutboxDocumentRequest inValue = new QueryArchivedOutboxDocumentRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            inValue.fiscalYear = fiscalYear;
            QueryArchivedOutboxDocumentResponse retVal = ((QueryDocumentWS)(this)).QueryArchivedOutboxDocument(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryArchivedOutboxDocumentResponse> QueryDocumentWS.QueryArchivedOutboxDocumentAsync(QueryArchivedOutboxDocumentRequest request)
        {
            return base.Channel.QueryArchivedOutboxDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<QueryArchivedOutboxDocumentResponse> QueryArchivedOutboxDocumentAsync(string paramType, string parameter, string withXML, int fiscalYear)
        {
            QueryArchivedOutboxDocumentRequest inValue = new QueryArchivedOutboxDocumentRequest();
            inValue.paramType = paramType;
            inValue.parameter = parameter;
            inValue.withXML = withXML;
            inValue.fiscalYear = fiscalYear;
            return ((QueryDocumentWS)(this)).QueryArchivedOutboxDocumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxDocumentWithLocalIdResponse QueryDocumentWS.QueryOutboxDocumentWithLocalId(QueryOutboxDocumentWithLocalIdRequest request)
        {
            return base.Channel.QueryOutboxDocumentWithLocalId(request);
        }

        public DocumentQueryResponse QueryOutboxDocumentWithLocalId(string localId)
        {
            QueryOutboxDocumentWithLocalIdRequest inValue = new QueryOutboxDocumentWithLocalIdRequest();
            inValue.localId = localId;
            QueryOutboxDocumentWithLocalIdResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxDocumentWithLocalId(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxDocumentWithLocalIdResponse> QueryDocumentWS.QueryOutboxDocumentWithLocalIdAsync(QueryOutboxDocumentWithLocalIdRequest request)
        {
            return base.Channel.QueryOutboxDocumentWithLocalIdAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxDocumentWithLocalIdResponse> QueryOutboxDocumentWithLocalIdAsync(string localId)
        {
            QueryOutboxDocumentWithLocalIdRequest inValue = new QueryOutboxDocumentWithLocalIdRequest();
            inValue.localId = localId;
            return ((QueryDocumentWS)(this)).QueryOutboxDocumentWithLocalIdAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxDocumentsWithReceivedDateResponse QueryDocumentWS.QueryOutboxDocumentsWithReceivedDate(QueryOutboxDocumentsWithReceivedDateRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithReceivedDate(request);
        }

        public DocumentQueryResponse QueryOutboxDocumentsWithReceivedDate(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId)
        {
            QueryOutboxDocumentsWithReceivedDateRequest inValue = new QueryOutboxDocumentsWithReceivedDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            QueryOutboxDocumentsWithReceivedDateResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithReceivedDate(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxDocumentsWithReceivedDateResponse> QueryDocumentWS.QueryOutboxDocumentsWithReceivedDateAsync(QueryOutboxDocumentsWithReceivedDateRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithReceivedDateAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxDocumentsWithReceivedDateResponse> QueryOutboxDocumentsWithReceivedDateAsync(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId)
        {
            QueryOutboxDocumentsWithReceivedDateRequest inValue = new QueryOutboxDocumentsWithReceivedDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            return ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithReceivedDateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse QueryDocumentWS.QueryOutboxDocumentsWithReceivedDateWithSearchParams(QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithReceivedDateWithSearchParams(request);
        }

        public DocumentQueryResponse QueryOutboxDocumentsWithReceivedDateWithSearchParams(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId, QueryOutboxDocumentsWithReceivedDateWithSearchParamsEntry[] searchParams)
        {
            QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest inValue = new QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithReceivedDateWithSearchParams(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse> QueryDocumentWS.QueryOutboxDocumentsWithReceivedDateWithSearchParamsAsync(QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithReceivedDateWithSearchParamsAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxDocumentsWithReceivedDateWithSearchParamsResponse> QueryOutboxDocumentsWithReceivedDateWithSearchParamsAsync(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId, QueryOutboxDocumentsWithReceivedDateWithSearchParamsEntry[] searchParams)
        {
            QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest inValue = new QueryOutboxDocumentsWithReceivedDateWithSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            return ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithReceivedDateWithSearchParamsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxDocumentsWithDocumentDateResponse QueryDocumentWS.QueryOutboxDocumentsWithDocumentDate(QueryOutboxDocumentsWithDocumentDateRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithDocumentDate(request);
        }

        public DocumentQueryResponse QueryOutboxDocumentsWithDocumentDate(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId)
        {
            QueryOutboxDocumentsWithDocumentDateRequest inValue = new QueryOutboxDocumentsWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            QueryOutboxDocumentsWithDocumentDateResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithDocumentDate(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxDocumentsWithDocumentDateResponse> QueryDocumentWS.QueryOutboxDocumentsWithDocumentDateAsync(QueryOutboxDocumentsWithDocumentDateRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithDocumentDateAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxDocumentsWithDocumentDateResponse> QueryOutboxDocumentsWithDocumentDateAsync(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId)
        {
            QueryOutboxDocumentsWithDocumentDateRequest inValue = new QueryOutboxDocumentsWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            return ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithDocumentDateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse QueryDocumentWS.QueryOutboxDocumentsWithDocumentDateAndSearchParams(QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithDocumentDateAndSearchParams(request);
        }

        public DocumentQueryResponse QueryOutboxDocumentsWithDocumentDateAndSearchParams(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId, QueryOutboxDocumentsWithDocumentDateAndSearchParamsEntry[] searchParams)
        {
            QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest inValue = new QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithDocumentDateAndSearchParams(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse> QueryDocumentWS.QueryOutboxDocumentsWithDocumentDateAndSearchParamsAsync(QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithDocumentDateAndSearchParamsAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxDocumentsWithDocumentDateAndSearchParamsResponse> QueryOutboxDocumentsWithDocumentDateAndSearchParamsAsync(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId, QueryOutboxDocumentsWithDocumentDateAndSearchParamsEntry[] searchParams)
        {
            QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest inValue = new QueryOutboxDocumentsWithDocumentDateAndSearchParamsRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            inValue.searchParams = searchParams;
            return ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithDocumentDateAndSearchParamsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxDocumentsWithWithGUIDListResponse QueryDocumentWS.QueryOutboxDocumentsWithWithGUIDList(QueryOutboxDocumentsWithWithGUIDListRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithWithGUIDList(request);
        }

        public DocumentQueryResponse QueryOutboxDocumentsWithWithGUIDList(string[] guidList, string documentType)
        {
            QueryOutboxDocumentsWithWithGUIDListRequest inValue = new QueryOutboxDocumentsWithWithGUIDListRequest();
            inValue.guidList = guidList;
            inValue.documentType = documentType;
            QueryOutboxDocumentsWithWithGUIDListResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithWithGUIDList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxDocumentsWithWithGUIDListResponse> QueryDocumentWS.QueryOutboxDocumentsWithWithGUIDListAsync(QueryOutboxDocumentsWithWithGUIDListRequest request)
        {
            return base.Channel.QueryOutboxDocumentsWithWithGUIDListAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxDocumentsWithWithGUIDListResponse> QueryOutboxDocumentsWithWithGUIDListAsync(string[] guidList, string documentType)
        {
            QueryOutboxDocumentsWithWithGUIDListRequest inValue = new QueryOutboxDocumentsWithWithGUIDListRequest();
            inValue.guidList = guidList;
            inValue.documentType = documentType;
            return ((QueryDocumentWS)(this)).QueryOutboxDocumentsWithWithGUIDListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxArchivedDocumentsWithDocumentDateResponse QueryDocumentWS.QueryOutboxArchivedDocumentsWithDocumentDate(QueryOutboxArchivedDocumentsWithDocumentDateRequest request)
        {
            return base.Channel.QueryOutboxArchivedDocumentsWithDocumentDate(request);
        }

        public DocumentQueryResponse QueryOutboxArchivedDocumentsWithDocumentDate(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId)
        {
            QueryOutboxArchivedDocumentsWithDocumentDateRequest inValue = new QueryOutboxArchivedDocumentsWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            QueryOutboxArchivedDocumentsWithDocumentDateResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxArchivedDocumentsWithDocumentDate(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxArchivedDocumentsWithDocumentDateResponse> QueryDocumentWS.QueryOutboxArchivedDocumentsWithDocumentDateAsync(QueryOutboxArchivedDocumentsWithDocumentDateRequest request)
        {
            return base.Channel.QueryOutboxArchivedDocumentsWithDocumentDateAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxArchivedDocumentsWithDocumentDateResponse> QueryOutboxArchivedDocumentsWithDocumentDateAsync(string startDate, string endDate, string documentType, string queried, string withXML, string minRecordId)
        {
            QueryOutboxArchivedDocumentsWithDocumentDateRequest inValue = new QueryOutboxArchivedDocumentsWithDocumentDateRequest();
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.documentType = documentType;
            inValue.queried = queried;
            inValue.withXML = withXML;
            inValue.minRecordId = minRecordId;
            return ((QueryDocumentWS)(this)).QueryOutboxArchivedDocumentsWithDocumentDateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryAppResponseOfOutboxDocumentResponse QueryDocumentWS.QueryAppResponseOfOutboxDocument(QueryAppResponseOfOutboxDocumentRequest request)
        {
            return base.Channel.QueryAppResponseOfOutboxDocument(request);
        }

        public DocumentQueryResponse QueryAppResponseOfOutboxDocument(string document_UUID, string withXML)
        {
            QueryAppResponseOfOutboxDocumentRequest inValue = new QueryAppResponseOfOutboxDocumentRequest();
            inValue.document_UUID = document_UUID;
            inValue.withXML = withXML;
            QueryAppResponseOfOutboxDocumentResponse retVal = ((QueryDocumentWS)(this)).QueryAppResponseOfOutboxDocument(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryAppResponseOfOutboxDocumentResponse> QueryDocumentWS.QueryAppResponseOfOutboxDocumentAsync(QueryAppResponseOfOutboxDocumentRequest request)
        {
            return base.Channel.QueryAppResponseOfOutboxDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<QueryAppResponseOfOutboxDocumentResponse> QueryAppResponseOfOutboxDocumentAsync(string document_UUID, string withXML)
        {
            QueryAppResponseOfOutboxDocumentRequest inValue = new QueryAppResponseOfOutboxDocumentRequest();
            inValue.document_UUID = document_UUID;
            inValue.withXML = withXML;
            return ((QueryDocumentWS)(this)).QueryAppResponseOfOutboxDocumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryAppResponseOfInboxDocumentResponse QueryDocumentWS.QueryAppResponseOfInboxDocument(QueryAppResponseOfInboxDocumentRequest request)
        {
            return base.Channel.QueryAppResponseOfInboxDocument(request);
        }

        public DocumentQueryResponse QueryAppResponseOfInboxDocument(string document_UUID, string withXML)
        {
            QueryAppResponseOfInboxDocumentRequest inValue = new QueryAppResponseOfInboxDocumentRequest();
            inValue.document_UUID = document_UUID;
            inValue.withXML = withXML;
            QueryAppResponseOfInboxDocumentResponse retVal = ((QueryDocumentWS)(this)).QueryAppResponseOfInboxDocument(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryAppResponseOfInboxDocumentResponse> QueryDocumentWS.QueryAppResponseOfInboxDocumentAsync(QueryAppResponseOfInboxDocumentRequest request)
        {
            return base.Channel.QueryAppResponseOfInboxDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<QueryAppResponseOfInboxDocumentResponse> QueryAppResponseOfInboxDocumentAsync(string document_UUID, string withXML)
        {
            QueryAppResponseOfInboxDocumentRequest inValue = new QueryAppResponseOfInboxDocumentRequest();
            inValue.document_UUID = document_UUID;
            inValue.withXML = withXML;
            return ((QueryDocumentWS)(this)).QueryAppResponseOfInboxDocumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetLastInvoiceIdAndDateResponse QueryDocumentWS.GetLastInvoiceIdAndDate(GetLastInvoiceIdAndDateRequest request)
        {
            return base.Channel.GetLastInvoiceIdAndDate(request);
        }

        public DocumentQueryResponse GetLastInvoiceIdAndDate(string source_id, string[] documentIdPrefix)
        {
            GetLastInvoiceIdAndDateRequest inValue = new GetLastInvoiceIdAndDateRequest();
            inValue.source_id = source_id;
            inValue.documentIdPrefix = documentIdPrefix;
            GetLastInvoiceIdAndDateResponse retVal = ((QueryDocumentWS)(this)).GetLastInvoiceIdAndDate(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetLastInvoiceIdAndDateResponse> QueryDocumentWS.GetLastInvoiceIdAndDateAsync(GetLastInvoiceIdAndDateRequest request)
        {
            return base.Channel.GetLastInvoiceIdAndDateAsync(request);
        }

        public System.Threading.Tasks.Task<GetLastInvoiceIdAndDateResponse> GetLastInvoiceIdAndDateAsync(string source_id, string[] documentIdPrefix)
        {
            GetLastInvoiceIdAndDateRequest inValue = new GetLastInvoiceIdAndDateRequest();
            inValue.source_id = source_id;
            inValue.documentIdPrefix = documentIdPrefix;
            return ((QueryDocumentWS)(this)).GetLastInvoiceIdAndDateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryUsersResponse QueryDocumentWS.QueryUsers(QueryUsersRequest request)
        {
            return base.Channel.QueryUsers(request);
        }

        public UserQueryResponse QueryUsers(string startdate, string finishDate, string vkn_tckn)
        {
            QueryUsersRequest inValue = new QueryUsersRequest();
            inValue.startdate = startdate;
            inValue.finishDate = finishDate;
            inValue.vkn_tckn = vkn_tckn;
            QueryUsersResponse retVal = ((QueryDocumentWS)(this)).QueryUsers(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryUsersResponse> QueryDocumentWS.QueryUsersAsync(QueryUsersRequest request)
        {
            return base.Channel.QueryUsersAsync(request);
        }

        public System.Threading.Tasks.Task<QueryUsersResponse> QueryUsersAsync(string startdate, string finishDate, string vkn_tckn)
        {
            QueryUsersRequest inValue = new QueryUsersRequest();
            inValue.startdate = startdate;
            inValue.finishDate = finishDate;
            inValue.vkn_tckn = vkn_tckn;
            return ((QueryDocumentWS)(this)).QueryUsersAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryUsersByTitleResponse QueryDocumentWS.QueryUsersByTitle(QueryUsersByTitleRequest request)
        {
            return base.Channel.QueryUsersByTitle(request);
        }

        public UserQueryResponse QueryUsersByTitle(string title)
        {
            QueryUsersByTitleRequest inValue = new QueryUsersByTitleRequest();
            inValue.title = title;
            QueryUsersByTitleResponse retVal = ((QueryDocumentWS)(this)).QueryUsersByTitle(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryUsersByTitleResponse> QueryDocumentWS.QueryUsersByTitleAsync(QueryUsersByTitleRequest request)
        {
            return base.Channel.QueryUsersByTitleAsync(request);
        }

        public System.Threading.Tasks.Task<QueryUsersByTitleResponse> QueryUsersByTitleAsync(string title)
        {
            QueryUsersByTitleRequest inValue = new QueryUsersByTitleRequest();
            inValue.title = title;
            return ((QueryDocumentWS)(this)).QueryUsersByTitleAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserPKListInfoResponse QueryDocumentWS.GetUserPKListInfo(GetUserPKListInfoRequest request)
        {
            return base.Channel.GetUserPKListInfo(request);
        }

        public UserListInfo GetUserPKListInfo()
        {
            GetUserPKListInfoRequest inValue = new GetUserPKListInfoRequest();
            GetUserPKListInfoResponse retVal = ((QueryDocumentWS)(this)).GetUserPKListInfo(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetUserPKListInfoResponse> QueryDocumentWS.GetUserPKListInfoAsync(GetUserPKListInfoRequest request)
        {
            return base.Channel.GetUserPKListInfoAsync(request);
        }

        public System.Threading.Tasks.Task<GetUserPKListInfoResponse> GetUserPKListInfoAsync()
        {
            GetUserPKListInfoRequest inValue = new GetUserPKListInfoRequest();
            return ((QueryDocumentWS)(this)).GetUserPKListInfoAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserPKListResponse QueryDocumentWS.GetUserPKList(GetUserPKListRequest request)
        {
            return base.Channel.GetUserPKList(request);
        }

        public UserListDocument GetUserPKList()
        {
            GetUserPKListRequest inValue = new GetUserPKListRequest();
            GetUserPKListResponse retVal = ((QueryDocumentWS)(this)).GetUserPKList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetUserPKListResponse> QueryDocumentWS.GetUserPKListAsync(GetUserPKListRequest request)
        {
            return base.Channel.GetUserPKListAsync(request);
        }

        public System.Threading.Tasks.Task<GetUserPKListResponse> GetUserPKListAsync()
        {
            GetUserPKListRequest inValue = new GetUserPKListRequest();
            return ((QueryDocumentWS)(this)).GetUserPKListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserGBListResponse QueryDocumentWS.GetUserGBList(GetUserGBListRequest request)
        {
            return base.Channel.GetUserGBList(request);
        }

        public UserListDocument GetUserGBList()
        {
            GetUserGBListRequest inValue = new GetUserGBListRequest();
            GetUserGBListResponse retVal = ((QueryDocumentWS)(this)).GetUserGBList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetUserGBListResponse> QueryDocumentWS.GetUserGBListAsync(GetUserGBListRequest request)
        {
            return base.Channel.GetUserGBListAsync(request);
        }

        public System.Threading.Tasks.Task<GetUserGBListResponse> GetUserGBListAsync()
        {
            GetUserGBListRequest inValue = new GetUserGBListRequest();
            return ((QueryDocumentWS)(this)).GetUserGBListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNewUserPKListResponse QueryDocumentWS.GetNewUserPKList(GetNewUserPKListRequest request)
        {
            return base.Channel.GetNewUserPKList(request);
        }

        public UserListDocument GetNewUserPKList()
        {
            GetNewUserPKListRequest inValue = new GetNewUserPKListRequest();
            GetNewUserPKListResponse retVal = ((QueryDocumentWS)(this)).GetNewUserPKList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetNewUserPKListResponse> QueryDocumentWS.GetNewUserPKListAsync(GetNewUserPKListRequest request)
        {
            return base.Channel.GetNewUserPKListAsync(request);
        }

        public System.Threading.Tasks.Task<GetNewUserPKListResponse> GetNewUserPKListAsync()
        {
            GetNewUserPKListRequest inValue = new GetNewUserPKListRequest();
            return ((QueryDocumentWS)(this)).GetNewUserPKListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNewUserGBListResponse QueryDocumentWS.GetNewUserGBList(GetNewUserGBListRequest request)
        {
            return base.Channel.GetNewUserGBList(request);
        }

        public UserListDocument GetNewUserGBList()
        {
            GetNewUserGBListRequest inValue = new GetNewUserGBListRequest();
            GetNewUserGBListResponse retVal = ((QueryDocumentWS)(this)).GetNewUserGBList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetNewUserGBListResponse> QueryDocumentWS.GetNewUserGBListAsync(GetNewUserGBListRequest request)
        {
            return base.Channel.GetNewUserGBListAsync(request);
        }

        public System.Threading.Tasks.Task<GetNewUserGBListResponse> GetNewUserGBListAsync()
        {
            GetNewUserGBListRequest inValue = new GetNewUserGBListRequest();
            return ((QueryDocumentWS)(this)).GetNewUserGBListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryEnvelopeResponse QueryDocumentWS.QueryEnvelope(QueryEnvelopeRequest request)
        {
            return base.Channel.QueryEnvelope(request);
        }

        public DocumentQueryResponse QueryEnvelope(string envelopeUUID)
        {
            QueryEnvelopeRequest inValue = new QueryEnvelopeRequest();
            inValue.envelopeUUID = envelopeUUID;
            QueryEnvelopeResponse retVal = ((QueryDocumentWS)(this)).QueryEnvelope(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryEnvelopeResponse> QueryDocumentWS.QueryEnvelopeAsync(QueryEnvelopeRequest request)
        {
            return base.Channel.QueryEnvelopeAsync(request);
        }

        public System.Threading.Tasks.Task<QueryEnvelopeResponse> QueryEnvelopeAsync(string envelopeUUID)
        {
            QueryEnvelopeRequest inValue = new QueryEnvelopeRequest();
            inValue.envelopeUUID = envelopeUUID;
            return ((QueryDocumentWS)(this)).QueryEnvelopeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetTakenFromEntegratorResponse QueryDocumentWS.SetTakenFromEntegrator(SetTakenFromEntegratorRequest request)
        {
            return base.Channel.SetTakenFromEntegrator(request);
        }

        public DocumentQueryResponse SetTakenFromEntegrator(string[] documentUuid)
        {
            SetTakenFromEntegratorRequest inValue = new SetTakenFromEntegratorRequest();
            inValue.documentUuid = documentUuid;
            SetTakenFromEntegratorResponse retVal = ((QueryDocumentWS)(this)).SetTakenFromEntegrator(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<SetTakenFromEntegratorResponse> QueryDocumentWS.SetTakenFromEntegratorAsync(SetTakenFromEntegratorRequest request)
        {
            return base.Channel.SetTakenFromEntegratorAsync(request);
        }

        public System.Threading.Tasks.Task<SetTakenFromEntegratorResponse> SetTakenFromEntegratorAsync(string[] documentUuid)
        {
            SetTakenFromEntegratorRequest inValue = new SetTakenFromEntegratorRequest();
            inValue.documentUuid = documentUuid;
            return ((QueryDocumentWS)(this)).SetTakenFromEntegratorAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOutboxResponseDocumentResponse QueryDocumentWS.QueryOutboxResponseDocument(QueryOutboxResponseDocumentRequest request)
        {
            return base.Channel.QueryOutboxResponseDocument(request);
        }

        public DocumentQueryResponse QueryOutboxResponseDocument(string[] documentUuid)
        {
            QueryOutboxResponseDocumentRequest inValue = new QueryOutboxResponseDocumentRequest();
            inValue.documentUuid = documentUuid;
            QueryOutboxResponseDocumentResponse retVal = ((QueryDocumentWS)(this)).QueryOutboxResponseDocument(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<QueryOutboxResponseDocumentResponse> QueryDocumentWS.QueryOutboxResponseDocumentAsync(QueryOutboxResponseDocumentRequest request)
        {
            return base.Channel.QueryOutboxResponseDocumentAsync(request);
        }

        public System.Threading.Tasks.Task<QueryOutboxResponseDocumentResponse> QueryOutboxResponseDocumentAsync(string[] documentUuid)
        {
            QueryOutboxResponseDocumentRequest inValue = new QueryOutboxResponseDocumentRequest();
            inValue.documentUuid = documentUuid;
            return ((QueryDocumentWS)(this)).QueryOutboxResponseDocumentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPKListResponse QueryDocumentWS.GetPKList(GetPKListRequest request)
        {
            return base.Channel.GetPKList(request);
        }

        public UserQueryResponse GetPKList(string vknTckn)
        {
            GetPKListRequest inValue = new GetPKListRequest();
            inValue.vknTckn = vknTckn;
            GetPKListResponse retVal = ((QueryDocumentWS)(this)).GetPKList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetPKListResponse> QueryDocumentWS.GetPKListAsync(GetPKListRequest request)
        {
            return base.Channel.GetPKListAsync(request);
        }

        public System.Threading.Tasks.Task<GetPKListResponse> GetPKListAsync(string vknTckn)
        {
            GetPKListRequest inValue = new GetPKListRequest();
            inValue.vknTckn = vknTckn;
            return ((QueryDocumentWS)(this)).GetPKListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserTempListResponse QueryDocumentWS.GetUserTempList(GetUserTempListRequest request)
        {
            return base.Channel.GetUserTempList(request);
        }

        public UserTempListQueryResponse GetUserTempList(string vknTckn)
        {
            GetUserTempListRequest inValue = new GetUserTempListRequest();
            inValue.vknTckn = vknTckn;
            GetUserTempListResponse retVal = ((QueryDocumentWS)(this)).GetUserTempList(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetUserTempListResponse> QueryDocumentWS.GetUserTempListAsync(GetUserTempListRequest request)
        {
            return base.Channel.GetUserTempListAsync(request);
        }

        public System.Threading.Tasks.Task<GetUserTempListResponse> GetUserTempListAsync(string vknTckn)
        {
            GetUserTempListRequest inValue = new GetUserTempListRequest();
            inValue.vknTckn = vknTckn;
            return ((QueryDocumentWS)(this)).GetUserTempListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInboxAttachmentResponse QueryDocumentWS.GetInboxAttachment(GetInboxAttachmentRequest request)
        {
            return base.Channel.GetInboxAttachment(request);
        }

        public AttachmentResponse GetInboxAttachment(string documentUUID, string fileName)
        {
            GetInboxAttachmentRequest inValue = new GetInboxAttachmentRequest();
            inValue.documentUUID = documentUUID;
            inValue.fileName = fileName;
            GetInboxAttachmentResponse retVal = ((QueryDocumentWS)(this)).GetInboxAttachment(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetInboxAttachmentResponse> QueryDocumentWS.GetInboxAttachmentAsync(GetInboxAttachmentRequest request)
        {
            return base.Channel.GetInboxAttachmentAsync(request);
        }

        public System.Threading.Tasks.Task<GetInboxAttachmentResponse> GetInboxAttachmentAsync(string documentUUID, string fileName)
        {
            GetInboxAttachmentRequest inValue = new GetInboxAttachmentRequest();
            inValue.documentUUID = documentUUID;
            inValue.fileName = fileName;
            return ((QueryDocumentWS)(this)).GetInboxAttachmentAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInboxAttachmentByUuidResponse QueryDocumentWS.GetInboxAttachmentByUuid(GetInboxAttachmentByUuidRequest request)
        {
            return base.Channel.GetInboxAttachmentByUuid(request);
        }

        public AttachmentResponse[] GetInboxAttachmentByUuid(string documentUUID)
        {
            GetInboxAttachmentByUuidRequest inValue = new GetInboxAttachmentByUuidRequest();
            inValue.documentUUID = documentUUID;
            GetInboxAttachmentByUuidResponse retVal = ((QueryDocumentWS)(this)).GetInboxAttachmentByUuid(inValue);
            return retVal.@return;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Task<GetInboxAttachmentByUuidResponse> QueryDocumentWS.GetInboxAttachmentByUuidAsync(GetInboxAttachmentByUuidRequest request)
        {
            return base.Channel.GetInboxAttachmentByUuidAsync(request);
        }

        public System.Threading.Tasks.Task<GetInboxAttachmentByUuidResponse> GetInboxAttachmentByUuidAsync(string documentUUID)
        {
            GetInboxAttachmentByUuidRequest inValue = new GetInboxAttachmentByUuidRequest();
            inValue.documentUUID = documentUUID;
            return ((QueryDocumentWS)(this)).GetInboxAttachmentByUuidAsync(inValue);
        }
    }
}

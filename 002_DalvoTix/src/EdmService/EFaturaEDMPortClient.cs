namespace DalvoTix.EdmService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EFaturaEDMPortClient : System.ServiceModel.ClientBase<EFaturaEDMPort>, EFaturaEDMPort {
        
        public EFaturaEDMPortClient() {
        }
        
        public EFaturaEDMPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EFaturaEDMPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EFaturaEDMPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EFaturaEDMPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoginResponseMessage EFaturaEDMPort.Login(EDM_LoginRequestMessage request) {
            return base.Channel.Login(request);
        }
        
        public LoginResponse Login(LoginRequest LoginRequest) {
            EDM_LoginRequestMessage inValue = new EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            EDM_LoginResponseMessage retVal = ((EFaturaEDMPort)(this)).Login(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LoginResponseMessage> EFaturaEDMPort.LoginAsync(EDM_LoginRequestMessage request) {
            return base.Channel.LoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_LoginResponseMessage> LoginAsync(LoginRequest LoginRequest) {
            EDM_LoginRequestMessage inValue = new EDM_LoginRequestMessage();
            inValue.LoginRequest = LoginRequest;
            return ((EFaturaEDMPort)(this)).LoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoginResponseMessage EFaturaEDMPort.MaliMusavirLogin(EDM_MaliMusavirLoginRequestMessage request) {
            return base.Channel.MaliMusavirLogin(request);
        }
        
        public LoginResponse MaliMusavirLogin(MaliMusavirLoginRequest MaliMusavirLoginRequest) {
            EDM_MaliMusavirLoginRequestMessage inValue = new EDM_MaliMusavirLoginRequestMessage();
            inValue.MaliMusavirLoginRequest = MaliMusavirLoginRequest;
            EDM_LoginResponseMessage retVal = ((EFaturaEDMPort)(this)).MaliMusavirLogin(inValue);
            return retVal.LoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LoginResponseMessage> EFaturaEDMPort.MaliMusavirLoginAsync(EDM_MaliMusavirLoginRequestMessage request) {
            return base.Channel.MaliMusavirLoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_LoginResponseMessage> MaliMusavirLoginAsync(MaliMusavirLoginRequest MaliMusavirLoginRequest) {
            EDM_MaliMusavirLoginRequestMessage inValue = new EDM_MaliMusavirLoginRequestMessage();
            inValue.MaliMusavirLoginRequest = MaliMusavirLoginRequest;
            return ((EFaturaEDMPort)(this)).MaliMusavirLoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LogoutResponseMessage EFaturaEDMPort.Logout(EDM_LogoutRequestMessage request) {
            return base.Channel.Logout(request);
        }
        
        public LogoutResponse Logout(LogoutRequest LogoutRequest) {
            EDM_LogoutRequestMessage inValue = new EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            EDM_LogoutResponseMessage retVal = ((EFaturaEDMPort)(this)).Logout(inValue);
            return retVal.LogoutResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LogoutResponseMessage> EFaturaEDMPort.LogoutAsync(EDM_LogoutRequestMessage request) {
            return base.Channel.LogoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_LogoutResponseMessage> LogoutAsync(LogoutRequest LogoutRequest) {
            EDM_LogoutRequestMessage inValue = new EDM_LogoutRequestMessage();
            inValue.LogoutRequest = LogoutRequest;
            return ((EFaturaEDMPort)(this)).LogoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoadInvoiceResponseMessage EFaturaEDMPort.LoadInvoice(EDM_LoadInvoiceRequestMessage request) {
            return base.Channel.LoadInvoice(request);
        }
        
        public LoadInvoiceResponse LoadInvoice(LoadInvoiceRequest LoadInvoiceRequest) {
            EDM_LoadInvoiceRequestMessage inValue = new EDM_LoadInvoiceRequestMessage();
            inValue.LoadInvoiceRequest = LoadInvoiceRequest;
            EDM_LoadInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).LoadInvoice(inValue);
            return retVal.LoadInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LoadInvoiceResponseMessage> EFaturaEDMPort.LoadInvoiceAsync(EDM_LoadInvoiceRequestMessage request) {
            return base.Channel.LoadInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_LoadInvoiceResponseMessage> LoadInvoiceAsync(LoadInvoiceRequest LoadInvoiceRequest) {
            EDM_LoadInvoiceRequestMessage inValue = new EDM_LoadInvoiceRequestMessage();
            inValue.LoadInvoiceRequest = LoadInvoiceRequest;
            return ((EFaturaEDMPort)(this)).LoadInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoadInvoiceModelResponseMessage EFaturaEDMPort.LoadInvoiceModel(EDM_LoadInvoiceModelRequestMessage request) {
            return base.Channel.LoadInvoiceModel(request);
        }
        
        public LoadInvoiceModelResponse LoadInvoiceModel(LoadInvoiceRequestModel LoadInvoiceModelRequest) {
            EDM_LoadInvoiceModelRequestMessage inValue = new EDM_LoadInvoiceModelRequestMessage();
            inValue.LoadInvoiceModelRequest = LoadInvoiceModelRequest;
            EDM_LoadInvoiceModelResponseMessage retVal = ((EFaturaEDMPort)(this)).LoadInvoiceModel(inValue);
            return retVal.LoadInvoiceModelResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LoadInvoiceModelResponseMessage> EFaturaEDMPort.LoadInvoiceModelAsync(EDM_LoadInvoiceModelRequestMessage request) {
            return base.Channel.LoadInvoiceModelAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_LoadInvoiceModelResponseMessage> LoadInvoiceModelAsync(LoadInvoiceRequestModel LoadInvoiceModelRequest) {
            EDM_LoadInvoiceModelRequestMessage inValue = new EDM_LoadInvoiceModelRequestMessage();
            inValue.LoadInvoiceModelRequest = LoadInvoiceModelRequest;
            return ((EFaturaEDMPort)(this)).LoadInvoiceModelAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendInvoiceResponseMessage EFaturaEDMPort.SendInvoice(EDM_SendInvoiceRequestMessage request) {
            return base.Channel.SendInvoice(request);
        }
        
        public SendInvoiceResponse SendInvoice(SendInvoiceRequest SendInvoiceRequest) {
            EDM_SendInvoiceRequestMessage inValue = new EDM_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            EDM_SendInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).SendInvoice(inValue);
            return retVal.SendInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseMessage> EFaturaEDMPort.SendInvoiceAsync(EDM_SendInvoiceRequestMessage request) {
            return base.Channel.SendInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_SendInvoiceResponseMessage> SendInvoiceAsync(SendInvoiceRequest SendInvoiceRequest) {
            EDM_SendInvoiceRequestMessage inValue = new EDM_SendInvoiceRequestMessage();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            return ((EFaturaEDMPort)(this)).SendInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceResponse EFaturaEDMPort.GetInvoice(EDM_GetInvoiceRequestMessage request) {
            return base.Channel.GetInvoice(request);
        }
        
        public INVOICE[] GetInvoice(GetInvoiceRequest GetInvoiceRequest) {
            EDM_GetInvoiceRequestMessage inValue = new EDM_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            EDM_GetInvoiceResponse retVal = ((EFaturaEDMPort)(this)).GetInvoice(inValue);
            return retVal.GetInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetInvoiceResponse> EFaturaEDMPort.GetInvoiceAsync(EDM_GetInvoiceRequestMessage request) {
            return base.Channel.GetInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetInvoiceResponse> GetInvoiceAsync(GetInvoiceRequest GetInvoiceRequest) {
            EDM_GetInvoiceRequestMessage inValue = new EDM_GetInvoiceRequestMessage();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            return ((EFaturaEDMPort)(this)).GetInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MarkInvoiceResponseMessage EFaturaEDMPort.MarkInvoice(EDM_MarkInvoiceRequestMessage request) {
            return base.Channel.MarkInvoice(request);
        }
        
        public MarkInvoiceResponse MarkInvoice(MarkInvoiceRequest MarkInvoiceRequest) {
            EDM_MarkInvoiceRequestMessage inValue = new EDM_MarkInvoiceRequestMessage();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            EDM_MarkInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).MarkInvoice(inValue);
            return retVal.MarkInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_MarkInvoiceResponseMessage> EFaturaEDMPort.MarkInvoiceAsync(EDM_MarkInvoiceRequestMessage request) {
            return base.Channel.MarkInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_MarkInvoiceResponseMessage> MarkInvoiceAsync(MarkInvoiceRequest MarkInvoiceRequest) {
            EDM_MarkInvoiceRequestMessage inValue = new EDM_MarkInvoiceRequestMessage();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            return ((EFaturaEDMPort)(this)).MarkInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetUserListResponseMessage EFaturaEDMPort.GetUserList(EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserList(request);
        }
        
        public GetUserListResponse GetUserList(GetUserListRequest GetUserListRequest) {
            EDM_GetUserListRequestMessage inValue = new EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            EDM_GetUserListResponseMessage retVal = ((EFaturaEDMPort)(this)).GetUserList(inValue);
            return retVal.GetUserListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetUserListResponseMessage> EFaturaEDMPort.GetUserListAsync(EDM_GetUserListRequestMessage request) {
            return base.Channel.GetUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetUserListResponseMessage> GetUserListAsync(GetUserListRequest GetUserListRequest) {
            EDM_GetUserListRequestMessage inValue = new EDM_GetUserListRequestMessage();
            inValue.GetUserListRequest = GetUserListRequest;
            return ((EFaturaEDMPort)(this)).GetUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetUserListBinaryResponseMessage EFaturaEDMPort.GetUserListBinary(EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinary(request);
        }
        
        public GetUserListBinaryResponse GetUserListBinary(GetUserListBinaryRequest GetUserListBinaryRequest) {
            EDM_GetUserListBinaryRequestMessage inValue = new EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            EDM_GetUserListBinaryResponseMessage retVal = ((EFaturaEDMPort)(this)).GetUserListBinary(inValue);
            return retVal.GetUserListBinaryResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetUserListBinaryResponseMessage> EFaturaEDMPort.GetUserListBinaryAsync(EDM_GetUserListBinaryRequestMessage request) {
            return base.Channel.GetUserListBinaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetUserListBinaryResponseMessage> GetUserListBinaryAsync(GetUserListBinaryRequest GetUserListBinaryRequest) {
            EDM_GetUserListBinaryRequestMessage inValue = new EDM_GetUserListBinaryRequestMessage();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            return ((EFaturaEDMPort)(this)).GetUserListBinaryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CheckUserResponse EFaturaEDMPort.CheckUser(EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUser(request);
        }
        
        public GIBUSER[] CheckUser(CheckUserRequest CheckUserRequest) {
            EDM_CheckUserRequestMessage inValue = new EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            EDM_CheckUserResponse retVal = ((EFaturaEDMPort)(this)).CheckUser(inValue);
            return retVal.CheckUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_CheckUserResponse> EFaturaEDMPort.CheckUserAsync(EDM_CheckUserRequestMessage request) {
            return base.Channel.CheckUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_CheckUserResponse> CheckUserAsync(CheckUserRequest CheckUserRequest) {
            EDM_CheckUserRequestMessage inValue = new EDM_CheckUserRequestMessage();
            inValue.CheckUserRequest = CheckUserRequest;
            return ((EFaturaEDMPort)(this)).CheckUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceStatusResponseMessage EFaturaEDMPort.GetInvoiceStatus(EDM_GetInvoiceStatusRequestMessage request) {
            return base.Channel.GetInvoiceStatus(request);
        }
        
        public GetInvoiceStatusResponse GetInvoiceStatus(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            EDM_GetInvoiceStatusRequestMessage inValue = new EDM_GetInvoiceStatusRequestMessage();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            EDM_GetInvoiceStatusResponseMessage retVal = ((EFaturaEDMPort)(this)).GetInvoiceStatus(inValue);
            return retVal.GetInvoiceStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetInvoiceStatusResponseMessage> EFaturaEDMPort.GetInvoiceStatusAsync(EDM_GetInvoiceStatusRequestMessage request) {
            return base.Channel.GetInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetInvoiceStatusResponseMessage> GetInvoiceStatusAsync(GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            EDM_GetInvoiceStatusRequestMessage inValue = new EDM_GetInvoiceStatusRequestMessage();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            return ((EFaturaEDMPort)(this)).GetInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SetInvoiceStatusResponseMessage EFaturaEDMPort.SetInvoiceStatus(EDM_SetInvoiceStatusRequestMessage request) {
            return base.Channel.SetInvoiceStatus(request);
        }
        
        public SetInvoiceStatusResponse SetInvoiceStatus(SetInvoiceStatusRequest SetInvoiceStatusRequest) {
            EDM_SetInvoiceStatusRequestMessage inValue = new EDM_SetInvoiceStatusRequestMessage();
            inValue.SetInvoiceStatusRequest = SetInvoiceStatusRequest;
            EDM_SetInvoiceStatusResponseMessage retVal = ((EFaturaEDMPort)(this)).SetInvoiceStatus(inValue);
            return retVal.SetInvoiceStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SetInvoiceStatusResponseMessage> EFaturaEDMPort.SetInvoiceStatusAsync(EDM_SetInvoiceStatusRequestMessage request) {
            return base.Channel.SetInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_SetInvoiceStatusResponseMessage> SetInvoiceStatusAsync(SetInvoiceStatusRequest SetInvoiceStatusRequest) {
            EDM_SetInvoiceStatusRequestMessage inValue = new EDM_SetInvoiceStatusRequestMessage();
            inValue.SetInvoiceStatusRequest = SetInvoiceStatusRequest;
            return ((EFaturaEDMPort)(this)).SetInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_PrepareInvoiceResponseResponse EFaturaEDMPort.PrepareInvoiceResponse(EDM_PrepareInvoiceResponseRequestMessage request) {
            return base.Channel.PrepareInvoiceResponse(request);
        }
        
        public base64Binary[] PrepareInvoiceResponse(PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest) {
            EDM_PrepareInvoiceResponseRequestMessage inValue = new EDM_PrepareInvoiceResponseRequestMessage();
            inValue.PrepareInvoiceResponseRequest = PrepareInvoiceResponseRequest;
            EDM_PrepareInvoiceResponseResponse retVal = ((EFaturaEDMPort)(this)).PrepareInvoiceResponse(inValue);
            return retVal.PrepareInvoiceResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_PrepareInvoiceResponseResponse> EFaturaEDMPort.PrepareInvoiceResponseAsync(EDM_PrepareInvoiceResponseRequestMessage request) {
            return base.Channel.PrepareInvoiceResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_PrepareInvoiceResponseResponse> PrepareInvoiceResponseAsync(PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest) {
            EDM_PrepareInvoiceResponseRequestMessage inValue = new EDM_PrepareInvoiceResponseRequestMessage();
            inValue.PrepareInvoiceResponseRequest = PrepareInvoiceResponseRequest;
            return ((EFaturaEDMPort)(this)).PrepareInvoiceResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendInvoiceResponseResponseMessage EFaturaEDMPort.SendInvoiceResponse(EDM_SendInvoiceResponseRequestMessage request) {
            return base.Channel.SendInvoiceResponse(request);
        }
        
        public SendInvoiceResponseResponse SendInvoiceResponse(SendInvoiceResponseRequest SendInvoiceResponseRequest) {
            EDM_SendInvoiceResponseRequestMessage inValue = new EDM_SendInvoiceResponseRequestMessage();
            inValue.SendInvoiceResponseRequest = SendInvoiceResponseRequest;
            EDM_SendInvoiceResponseResponseMessage retVal = ((EFaturaEDMPort)(this)).SendInvoiceResponse(inValue);
            return retVal.SendInvoiceResponseResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseResponseMessage> EFaturaEDMPort.SendInvoiceResponseAsync(EDM_SendInvoiceResponseRequestMessage request) {
            return base.Channel.SendInvoiceResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_SendInvoiceResponseResponseMessage> SendInvoiceResponseAsync(SendInvoiceResponseRequest SendInvoiceResponseRequest) {
            EDM_SendInvoiceResponseRequestMessage inValue = new EDM_SendInvoiceResponseRequestMessage();
            inValue.SendInvoiceResponseRequest = SendInvoiceResponseRequest;
            return ((EFaturaEDMPort)(this)).SendInvoiceResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SendInvoiceResponseWithServerSignResponseMessage EFaturaEDMPort.SendInvoiceResponseWithServerSign(EDM_SendInvoiceResponseWithServerSignRequestMessage request) {
            return base.Channel.SendInvoiceResponseWithServerSign(request);
        }
        
        public SendInvoiceResponseWithServerSignResponse SendInvoiceResponseWithServerSign(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            EDM_SendInvoiceResponseWithServerSignRequestMessage inValue = new EDM_SendInvoiceResponseWithServerSignRequestMessage();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            EDM_SendInvoiceResponseWithServerSignResponseMessage retVal = ((EFaturaEDMPort)(this)).SendInvoiceResponseWithServerSign(inValue);
            return retVal.SendInvoiceResponseWithServerSignResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SendInvoiceResponseWithServerSignResponseMessage> EFaturaEDMPort.SendInvoiceResponseWithServerSignAsync(EDM_SendInvoiceResponseWithServerSignRequestMessage request) {
            return base.Channel.SendInvoiceResponseWithServerSignAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_SendInvoiceResponseWithServerSignResponseMessage> SendInvoiceResponseWithServerSignAsync(SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            EDM_SendInvoiceResponseWithServerSignRequestMessage inValue = new EDM_SendInvoiceResponseWithServerSignRequestMessage();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            return ((EFaturaEDMPort)(this)).SendInvoiceResponseWithServerSignAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetEnvelopeResponse EFaturaEDMPort.GetEnvelope(EDM_GetEnvelopeRequestMessage request) {
            return base.Channel.GetEnvelope(request);
        }
        
        public InvoiceEnvelopeActivityListEntity[] GetEnvelope(GetEnvelopeRequest GetEnvelopeRequest) {
            EDM_GetEnvelopeRequestMessage inValue = new EDM_GetEnvelopeRequestMessage();
            inValue.GetEnvelopeRequest = GetEnvelopeRequest;
            EDM_GetEnvelopeResponse retVal = ((EFaturaEDMPort)(this)).GetEnvelope(inValue);
            return retVal.GetEnvelopeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetEnvelopeResponse> EFaturaEDMPort.GetEnvelopeAsync(EDM_GetEnvelopeRequestMessage request) {
            return base.Channel.GetEnvelopeAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetEnvelopeResponse> GetEnvelopeAsync(GetEnvelopeRequest GetEnvelopeRequest) {
            EDM_GetEnvelopeRequestMessage inValue = new EDM_GetEnvelopeRequestMessage();
            inValue.GetEnvelopeRequest = GetEnvelopeRequest;
            return ((EFaturaEDMPort)(this)).GetEnvelopeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MarkEnvelopeResponseMessage EFaturaEDMPort.MarkEnvelope(EDM_MarkEnvelopeRequestMessage request) {
            return base.Channel.MarkEnvelope(request);
        }
        
        public MarkEnvelopeResponse MarkEnvelope(MarkEnvelopeRequest MarkEnvelopeRequest) {
            EDM_MarkEnvelopeRequestMessage inValue = new EDM_MarkEnvelopeRequestMessage();
            inValue.MarkEnvelopeRequest = MarkEnvelopeRequest;
            EDM_MarkEnvelopeResponseMessage retVal = ((EFaturaEDMPort)(this)).MarkEnvelope(inValue);
            return retVal.MarkEnvelopeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_MarkEnvelopeResponseMessage> EFaturaEDMPort.MarkEnvelopeAsync(EDM_MarkEnvelopeRequestMessage request) {
            return base.Channel.MarkEnvelopeAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_MarkEnvelopeResponseMessage> MarkEnvelopeAsync(MarkEnvelopeRequest MarkEnvelopeRequest) {
            EDM_MarkEnvelopeRequestMessage inValue = new EDM_MarkEnvelopeRequestMessage();
            inValue.MarkEnvelopeRequest = MarkEnvelopeRequest;
            return ((EFaturaEDMPort)(this)).MarkEnvelopeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetEnvelopeStatusResponse EFaturaEDMPort.GetEnvelopeStatus(EDM_GetEnvelopeStatusRequestMessage request) {
            return base.Channel.GetEnvelopeStatus(request);
        }
        
        public ENVELOPE[] GetEnvelopeStatus(GetEnvelopeStatusRequest GetEnvelopeStatusRequest) {
            EDM_GetEnvelopeStatusRequestMessage inValue = new EDM_GetEnvelopeStatusRequestMessage();
            inValue.GetEnvelopeStatusRequest = GetEnvelopeStatusRequest;
            EDM_GetEnvelopeStatusResponse retVal = ((EFaturaEDMPort)(this)).GetEnvelopeStatus(inValue);
            return retVal.GetEnvelopeStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetEnvelopeStatusResponse> EFaturaEDMPort.GetEnvelopeStatusAsync(EDM_GetEnvelopeStatusRequestMessage request) {
            return base.Channel.GetEnvelopeStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetEnvelopeStatusResponse> GetEnvelopeStatusAsync(GetEnvelopeStatusRequest GetEnvelopeStatusRequest) {
            EDM_GetEnvelopeStatusRequestMessage inValue = new EDM_GetEnvelopeStatusRequestMessage();
            inValue.GetEnvelopeStatusRequest = GetEnvelopeStatusRequest;
            return ((EFaturaEDMPort)(this)).GetEnvelopeStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationResponseResponse EFaturaEDMPort.getApplicationResponse(getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponse(request);
        }
        
        public getAppRespResponseType getApplicationResponse(getAppRespRequestType getAppRespRequest) {
            getApplicationResponseRequest inValue = new getApplicationResponseRequest();
            inValue.getAppRespRequest = getAppRespRequest;
            getApplicationResponseResponse retVal = ((EFaturaEDMPort)(this)).getApplicationResponse(inValue);
            return retVal.getAppRespResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationResponseResponse> EFaturaEDMPort.getApplicationResponseAsync(getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationResponseResponse> getApplicationResponseAsync(getAppRespRequestType getAppRespRequest) {
            getApplicationResponseRequest inValue = new getApplicationResponseRequest();
            inValue.getAppRespRequest = getAppRespRequest;
            return ((EFaturaEDMPort)(this)).getApplicationResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CancelInvoiceResponseMessage EFaturaEDMPort.CancelInvoice(EDM_CancelInvoiceRequestMessage request) {
            return base.Channel.CancelInvoice(request);
        }
        
        public CancelInvoiceResponse CancelInvoice(CancelInvoiceRequest CancelInvoiceRequest) {
            EDM_CancelInvoiceRequestMessage inValue = new EDM_CancelInvoiceRequestMessage();
            inValue.CancelInvoiceRequest = CancelInvoiceRequest;
            EDM_CancelInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).CancelInvoice(inValue);
            return retVal.CancelInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_CancelInvoiceResponseMessage> EFaturaEDMPort.CancelInvoiceAsync(EDM_CancelInvoiceRequestMessage request) {
            return base.Channel.CancelInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_CancelInvoiceResponseMessage> CancelInvoiceAsync(CancelInvoiceRequest CancelInvoiceRequest) {
            EDM_CancelInvoiceRequestMessage inValue = new EDM_CancelInvoiceRequestMessage();
            inValue.CancelInvoiceRequest = CancelInvoiceRequest;
            return ((EFaturaEDMPort)(this)).CancelInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_DeCancelInvoiceResponseMessage EFaturaEDMPort.DeCanceArchivelInvoice(EDM_DeCancelInvoiceRequestMessage request) {
            return base.Channel.DeCanceArchivelInvoice(request);
        }
        
        public DeCancelInvoiceResponse DeCanceArchivelInvoice(DeCancelInvoiceRequest DeCancelInvoiceRequest) {
            EDM_DeCancelInvoiceRequestMessage inValue = new EDM_DeCancelInvoiceRequestMessage();
            inValue.DeCancelInvoiceRequest = DeCancelInvoiceRequest;
            EDM_DeCancelInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).DeCanceArchivelInvoice(inValue);
            return retVal.DeCancelInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_DeCancelInvoiceResponseMessage> EFaturaEDMPort.DeCanceArchivelInvoiceAsync(EDM_DeCancelInvoiceRequestMessage request) {
            return base.Channel.DeCanceArchivelInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_DeCancelInvoiceResponseMessage> DeCanceArchivelInvoiceAsync(DeCancelInvoiceRequest DeCancelInvoiceRequest) {
            EDM_DeCancelInvoiceRequestMessage inValue = new EDM_DeCancelInvoiceRequestMessage();
            inValue.DeCancelInvoiceRequest = DeCancelInvoiceRequest;
            return ((EFaturaEDMPort)(this)).DeCanceArchivelInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_ObjectionInvoiceResponseMessage EFaturaEDMPort.ObjectionInvoice(EDM_ObjectionInvoiceRequestMessage request) {
            return base.Channel.ObjectionInvoice(request);
        }
        
        public ObjectionInvoiceResponse ObjectionInvoice(ObjectionInvoiceRequest ObjectionInvoiceRequest) {
            EDM_ObjectionInvoiceRequestMessage inValue = new EDM_ObjectionInvoiceRequestMessage();
            inValue.ObjectionInvoiceRequest = ObjectionInvoiceRequest;
            EDM_ObjectionInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).ObjectionInvoice(inValue);
            return retVal.ObjectionInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_ObjectionInvoiceResponseMessage> EFaturaEDMPort.ObjectionInvoiceAsync(EDM_ObjectionInvoiceRequestMessage request) {
            return base.Channel.ObjectionInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_ObjectionInvoiceResponseMessage> ObjectionInvoiceAsync(ObjectionInvoiceRequest ObjectionInvoiceRequest) {
            EDM_ObjectionInvoiceRequestMessage inValue = new EDM_ObjectionInvoiceRequestMessage();
            inValue.ObjectionInvoiceRequest = ObjectionInvoiceRequest;
            return ((EFaturaEDMPort)(this)).ObjectionInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetSessionInfoResponseMessage EFaturaEDMPort.GetSessionInfo(EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfo(request);
        }
        
        public GetSessionInfoResponse GetSessionInfo(GetSessionInfoRequest GetSessionInfoRequest) {
            EDM_GetSessionInfoRequestMessage inValue = new EDM_GetSessionInfoRequestMessage();
            inValue.GetSessionInfoRequest = GetSessionInfoRequest;
            EDM_GetSessionInfoResponseMessage retVal = ((EFaturaEDMPort)(this)).GetSessionInfo(inValue);
            return retVal.GetSessionInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetSessionInfoResponseMessage> EFaturaEDMPort.GetSessionInfoAsync(EDM_GetSessionInfoRequestMessage request) {
            return base.Channel.GetSessionInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetSessionInfoResponseMessage> GetSessionInfoAsync(GetSessionInfoRequest GetSessionInfoRequest) {
            EDM_GetSessionInfoRequestMessage inValue = new EDM_GetSessionInfoRequestMessage();
            inValue.GetSessionInfoRequest = GetSessionInfoRequest;
            return ((EFaturaEDMPort)(this)).GetSessionInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_EmailInvoiceResponseMessage EFaturaEDMPort.EmailInvoice(EDM_EmailInvoiceRequestMessage request) {
            return base.Channel.EmailInvoice(request);
        }
        
        public EmailInvoiceResponse EmailInvoice(EmailInvoiceRequest EmailInvoiceRequest) {
            EDM_EmailInvoiceRequestMessage inValue = new EDM_EmailInvoiceRequestMessage();
            inValue.EmailInvoiceRequest = EmailInvoiceRequest;
            EDM_EmailInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).EmailInvoice(inValue);
            return retVal.EmailInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_EmailInvoiceResponseMessage> EFaturaEDMPort.EmailInvoiceAsync(EDM_EmailInvoiceRequestMessage request) {
            return base.Channel.EmailInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_EmailInvoiceResponseMessage> EmailInvoiceAsync(EmailInvoiceRequest EmailInvoiceRequest) {
            EDM_EmailInvoiceRequestMessage inValue = new EDM_EmailInvoiceRequestMessage();
            inValue.EmailInvoiceRequest = EmailInvoiceRequest;
            return ((EFaturaEDMPort)(this)).EmailInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_ArchiveInvoiceResponseMessage EFaturaEDMPort.ArchiveInvoice(EDM_ArchiveInvoiceRequestMessage request) {
            return base.Channel.ArchiveInvoice(request);
        }
        
        public ArchiveInvoiceResponse ArchiveInvoice(ArchiveInvoiceRequest ArchiveInvoiceRequest) {
            EDM_ArchiveInvoiceRequestMessage inValue = new EDM_ArchiveInvoiceRequestMessage();
            inValue.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
            EDM_ArchiveInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).ArchiveInvoice(inValue);
            return retVal.ArchiveInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_ArchiveInvoiceResponseMessage> EFaturaEDMPort.ArchiveInvoiceAsync(EDM_ArchiveInvoiceRequestMessage request) {
            return base.Channel.ArchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_ArchiveInvoiceResponseMessage> ArchiveInvoiceAsync(ArchiveInvoiceRequest ArchiveInvoiceRequest) {
            EDM_ArchiveInvoiceRequestMessage inValue = new EDM_ArchiveInvoiceRequestMessage();
            inValue.ArchiveInvoiceRequest = ArchiveInvoiceRequest;
            return ((EFaturaEDMPort)(this)).ArchiveInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SetArchiveInvoiceResponseMessage EFaturaEDMPort.SetArchiveInvoice(EDM_SetArchiveInvoiceRequestMessage request) {
            return base.Channel.SetArchiveInvoice(request);
        }
        
        public SetArchiveInvoiceResponseList[] SetArchiveInvoice(SetArchiveInvoiceRequest SetArchiveInvoiceRequest) {
            EDM_SetArchiveInvoiceRequestMessage inValue = new EDM_SetArchiveInvoiceRequestMessage();
            inValue.SetArchiveInvoiceRequest = SetArchiveInvoiceRequest;
            EDM_SetArchiveInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).SetArchiveInvoice(inValue);
            return retVal.SetArchiveInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SetArchiveInvoiceResponseMessage> EFaturaEDMPort.SetArchiveInvoiceAsync(EDM_SetArchiveInvoiceRequestMessage request) {
            return base.Channel.SetArchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_SetArchiveInvoiceResponseMessage> SetArchiveInvoiceAsync(SetArchiveInvoiceRequest SetArchiveInvoiceRequest) {
            EDM_SetArchiveInvoiceRequestMessage inValue = new EDM_SetArchiveInvoiceRequestMessage();
            inValue.SetArchiveInvoiceRequest = SetArchiveInvoiceRequest;
            return ((EFaturaEDMPort)(this)).SetArchiveInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CheckCounterResponse EFaturaEDMPort.CheckCounter(EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounter(request);
        }
        
        public CheckCounterResponse CheckCounter(CheckCounterRequest CheckCounterRequest) {
            EDM_CheckCounterRequestMessage inValue = new EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            EDM_CheckCounterResponse retVal = ((EFaturaEDMPort)(this)).CheckCounter(inValue);
            return retVal.CheckCounterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_CheckCounterResponse> EFaturaEDMPort.CheckCounterAsync(EDM_CheckCounterRequestMessage request) {
            return base.Channel.CheckCounterAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_CheckCounterResponse> CheckCounterAsync(CheckCounterRequest CheckCounterRequest) {
            EDM_CheckCounterRequestMessage inValue = new EDM_CheckCounterRequestMessage();
            inValue.CheckCounterRequest = CheckCounterRequest;
            return ((EFaturaEDMPort)(this)).CheckCounterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceSerialResponseMessage EFaturaEDMPort.GetInvoiceSerial(EDM_GetInvoiceSerialRequestMessage request) {
            return base.Channel.GetInvoiceSerial(request);
        }
        
        public GetInvoiceSerialResponse GetInvoiceSerial(GetInvoiceSerialRequest GetInvoiceSerialRequest) {
            EDM_GetInvoiceSerialRequestMessage inValue = new EDM_GetInvoiceSerialRequestMessage();
            inValue.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
            EDM_GetInvoiceSerialResponseMessage retVal = ((EFaturaEDMPort)(this)).GetInvoiceSerial(inValue);
            return retVal.GetInvoiceSerialResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetInvoiceSerialResponseMessage> EFaturaEDMPort.GetInvoiceSerialAsync(EDM_GetInvoiceSerialRequestMessage request) {
            return base.Channel.GetInvoiceSerialAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetInvoiceSerialResponseMessage> GetInvoiceSerialAsync(GetInvoiceSerialRequest GetInvoiceSerialRequest) {
            EDM_GetInvoiceSerialRequestMessage inValue = new EDM_GetInvoiceSerialRequestMessage();
            inValue.GetInvoiceSerialRequest = GetInvoiceSerialRequest;
            return ((EFaturaEDMPort)(this)).GetInvoiceSerialAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetInvoiceResponseDateResponseMessage EFaturaEDMPort.GetInvoiceResponseDate(EDM_GetInvoiceResponseDateRequestMessage request) {
            return base.Channel.GetInvoiceResponseDate(request);
        }
        
        public GetInvoiceResponseDateResponse GetInvoiceResponseDate(GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest) {
            EDM_GetInvoiceResponseDateRequestMessage inValue = new EDM_GetInvoiceResponseDateRequestMessage();
            inValue.GetInvoiceResponseDateRequest = GetInvoiceResponseDateRequest;
            EDM_GetInvoiceResponseDateResponseMessage retVal = ((EFaturaEDMPort)(this)).GetInvoiceResponseDate(inValue);
            return retVal.GetInvoiceResponseDateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetInvoiceResponseDateResponseMessage> EFaturaEDMPort.GetInvoiceResponseDateAsync(EDM_GetInvoiceResponseDateRequestMessage request) {
            return base.Channel.GetInvoiceResponseDateAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetInvoiceResponseDateResponseMessage> GetInvoiceResponseDateAsync(GetInvoiceResponseDateRequest GetInvoiceResponseDateRequest) {
            EDM_GetInvoiceResponseDateRequestMessage inValue = new EDM_GetInvoiceResponseDateRequestMessage();
            inValue.GetInvoiceResponseDateRequest = GetInvoiceResponseDateRequest;
            return ((EFaturaEDMPort)(this)).GetInvoiceResponseDateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetStokResponseMessage EFaturaEDMPort.GetStok(EDM_GetStokRequestMessage request) {
            return base.Channel.GetStok(request);
        }
        
        public GetStokResponse GetStok(GetStokRequest GetStokRequest) {
            EDM_GetStokRequestMessage inValue = new EDM_GetStokRequestMessage();
            inValue.GetStokRequest = GetStokRequest;
            EDM_GetStokResponseMessage retVal = ((EFaturaEDMPort)(this)).GetStok(inValue);
            return retVal.GetStokResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetStokResponseMessage> EFaturaEDMPort.GetStokAsync(EDM_GetStokRequestMessage request) {
            return base.Channel.GetStokAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetStokResponseMessage> GetStokAsync(GetStokRequest GetStokRequest) {
            EDM_GetStokRequestMessage inValue = new EDM_GetStokRequestMessage();
            inValue.GetStokRequest = GetStokRequest;
            return ((EFaturaEDMPort)(this)).GetStokAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetTurmobResponseMessage EFaturaEDMPort.GetTurmob(EDM_GetTurmobRequestMessage request) {
            return base.Channel.GetTurmob(request);
        }
        
        public GetTurmobResponse GetTurmob(GetTurmobRequest GetTurmobRequest) {
            EDM_GetTurmobRequestMessage inValue = new EDM_GetTurmobRequestMessage();
            inValue.GetTurmobRequest = GetTurmobRequest;
            EDM_GetTurmobResponseMessage retVal = ((EFaturaEDMPort)(this)).GetTurmob(inValue);
            return retVal.GetTurmobResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetTurmobResponseMessage> EFaturaEDMPort.GetTurmobAsync(EDM_GetTurmobRequestMessage request) {
            return base.Channel.GetTurmobAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetTurmobResponseMessage> GetTurmobAsync(GetTurmobRequest GetTurmobRequest) {
            EDM_GetTurmobRequestMessage inValue = new EDM_GetTurmobRequestMessage();
            inValue.GetTurmobRequest = GetTurmobRequest;
            return ((EFaturaEDMPort)(this)).GetTurmobAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetErpResponseMessage EFaturaEDMPort.GetErpsInv(EDM_GetErpRequestMessage request) {
            return base.Channel.GetErpsInv(request);
        }
        
        public GetErpResponse GetErpsInv(GetErpRequest GetErpRequest) {
            EDM_GetErpRequestMessage inValue = new EDM_GetErpRequestMessage();
            inValue.GetErpRequest = GetErpRequest;
            EDM_GetErpResponseMessage retVal = ((EFaturaEDMPort)(this)).GetErpsInv(inValue);
            return retVal.GetErpResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetErpResponseMessage> EFaturaEDMPort.GetErpsInvAsync(EDM_GetErpRequestMessage request) {
            return base.Channel.GetErpsInvAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetErpResponseMessage> GetErpsInvAsync(GetErpRequest GetErpRequest) {
            EDM_GetErpRequestMessage inValue = new EDM_GetErpRequestMessage();
            inValue.GetErpRequest = GetErpRequest;
            return ((EFaturaEDMPort)(this)).GetErpsInvAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VF_oRDERResponseMessage EFaturaEDMPort.orderService(VF_oRDERRequestMessage request) {
            return base.Channel.orderService(request);
        }
        
        public orderServiceResponse orderService(ref vfExtendedHeader vfExtendedHeader, orderService orderService1) {
            VF_oRDERRequestMessage inValue = new VF_oRDERRequestMessage();
            inValue.vfExtendedHeader = vfExtendedHeader;
            inValue.orderService = orderService1;
            VF_oRDERResponseMessage retVal = ((EFaturaEDMPort)(this)).orderService(inValue);
            vfExtendedHeader = retVal.vfExtendedHeader;
            return retVal.orderServiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VF_oRDERResponseMessage> EFaturaEDMPort.orderServiceAsync(VF_oRDERRequestMessage request) {
            return base.Channel.orderServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<VF_oRDERResponseMessage> orderServiceAsync(vfExtendedHeader vfExtendedHeader, orderService orderService) {
            VF_oRDERRequestMessage inValue = new VF_oRDERRequestMessage();
            inValue.vfExtendedHeader = vfExtendedHeader;
            inValue.orderService = orderService;
            return ((EFaturaEDMPort)(this)).orderServiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VF_updateResponseMessage EFaturaEDMPort.updateService(VF_updateRequestMessage request) {
            return base.Channel.updateService(request);
        }
        
        public updateServiceResponse updateService(ref vfExtendedHeader vfExtendedHeader, updateService updateService1) {
            VF_updateRequestMessage inValue = new VF_updateRequestMessage();
            inValue.vfExtendedHeader = vfExtendedHeader;
            inValue.updateService = updateService1;
            VF_updateResponseMessage retVal = ((EFaturaEDMPort)(this)).updateService(inValue);
            vfExtendedHeader = retVal.vfExtendedHeader;
            return retVal.updateServiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VF_updateResponseMessage> EFaturaEDMPort.updateServiceAsync(VF_updateRequestMessage request) {
            return base.Channel.updateServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<VF_updateResponseMessage> updateServiceAsync(vfExtendedHeader vfExtendedHeader, updateService updateService) {
            VF_updateRequestMessage inValue = new VF_updateRequestMessage();
            inValue.vfExtendedHeader = vfExtendedHeader;
            inValue.updateService = updateService;
            return ((EFaturaEDMPort)(this)).updateServiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VF_eventResponseMessage EFaturaEDMPort.postEvent(VF_eventRequestMessage request) {
            return base.Channel.postEvent(request);
        }
        
        public vfExtendedHeader postEvent(vfHeader vfHeader, PostEventRequest PostEventRequest, out PostEventResponse PostEventResponse) {
            VF_eventRequestMessage inValue = new VF_eventRequestMessage();
            inValue.vfHeader = vfHeader;
            inValue.PostEventRequest = PostEventRequest;
            VF_eventResponseMessage retVal = ((EFaturaEDMPort)(this)).postEvent(inValue);
            PostEventResponse = retVal.PostEventResponse;
            return retVal.vfExtendedHeader;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VF_eventResponseMessage> EFaturaEDMPort.postEventAsync(VF_eventRequestMessage request) {
            return base.Channel.postEventAsync(request);
        }
        
        public System.Threading.Tasks.Task<VF_eventResponseMessage> postEventAsync(vfHeader vfHeader, PostEventRequest PostEventRequest) {
            VF_eventRequestMessage inValue = new VF_eventRequestMessage();
            inValue.vfHeader = vfHeader;
            inValue.PostEventRequest = PostEventRequest;
            return ((EFaturaEDMPort)(this)).postEventAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MaliMusavirListResponseMessage EFaturaEDMPort.MaliMusavirList(EDM_MaliMusavirListRequestMessage request) {
            return base.Channel.MaliMusavirList(request);
        }
        
        public MaliMusavirListResponse MaliMusavirList(MaliMusavirListRequest MaliMusavirListRequest) {
            EDM_MaliMusavirListRequestMessage inValue = new EDM_MaliMusavirListRequestMessage();
            inValue.MaliMusavirListRequest = MaliMusavirListRequest;
            EDM_MaliMusavirListResponseMessage retVal = ((EFaturaEDMPort)(this)).MaliMusavirList(inValue);
            return retVal.MaliMusavirListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_MaliMusavirListResponseMessage> EFaturaEDMPort.MaliMusavirListAsync(EDM_MaliMusavirListRequestMessage request) {
            return base.Channel.MaliMusavirListAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_MaliMusavirListResponseMessage> MaliMusavirListAsync(MaliMusavirListRequest MaliMusavirListRequest) {
            EDM_MaliMusavirListRequestMessage inValue = new EDM_MaliMusavirListRequestMessage();
            inValue.MaliMusavirListRequest = MaliMusavirListRequest;
            return ((EFaturaEDMPort)(this)).MaliMusavirListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MaliMusavirListResponseMessage EFaturaEDMPort.MaliMusavirInfo(EDM_MaliMusavirInfoRequestMessage request) {
            return base.Channel.MaliMusavirInfo(request);
        }
        
        public MaliMusavirListResponse MaliMusavirInfo(MaliMusavirInfoRequest MaliMusavirInfoRequest) {
            EDM_MaliMusavirInfoRequestMessage inValue = new EDM_MaliMusavirInfoRequestMessage();
            inValue.MaliMusavirInfoRequest = MaliMusavirInfoRequest;
            EDM_MaliMusavirListResponseMessage retVal = ((EFaturaEDMPort)(this)).MaliMusavirInfo(inValue);
            return retVal.MaliMusavirListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_MaliMusavirListResponseMessage> EFaturaEDMPort.MaliMusavirInfoAsync(EDM_MaliMusavirInfoRequestMessage request) {
            return base.Channel.MaliMusavirInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_MaliMusavirListResponseMessage> MaliMusavirInfoAsync(MaliMusavirInfoRequest MaliMusavirInfoRequest) {
            EDM_MaliMusavirInfoRequestMessage inValue = new EDM_MaliMusavirInfoRequestMessage();
            inValue.MaliMusavirInfoRequest = MaliMusavirInfoRequest;
            return ((EFaturaEDMPort)(this)).MaliMusavirInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetCompanyBasicResponseMessage EFaturaEDMPort.GetCompanyBasic(EDM_GetCompanyRequestMessage request) {
            return base.Channel.GetCompanyBasic(request);
        }
        
        public GetCompanyBasicResponseList[] GetCompanyBasic(GetCompanyRequest GetCompanyRequest) {
            EDM_GetCompanyRequestMessage inValue = new EDM_GetCompanyRequestMessage();
            inValue.GetCompanyRequest = GetCompanyRequest;
            EDM_GetCompanyBasicResponseMessage retVal = ((EFaturaEDMPort)(this)).GetCompanyBasic(inValue);
            return retVal.GetCompanyBasicResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetCompanyBasicResponseMessage> EFaturaEDMPort.GetCompanyBasicAsync(EDM_GetCompanyRequestMessage request) {
            return base.Channel.GetCompanyBasicAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetCompanyBasicResponseMessage> GetCompanyBasicAsync(GetCompanyRequest GetCompanyRequest) {
            EDM_GetCompanyRequestMessage inValue = new EDM_GetCompanyRequestMessage();
            inValue.GetCompanyRequest = GetCompanyRequest;
            return ((EFaturaEDMPort)(this)).GetCompanyBasicAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetEDefterResponseMessage EFaturaEDMPort.GetEDefter(EDM_GetEDefterRequestMessage request) {
            return base.Channel.GetEDefter(request);
        }
        
        public GetEDefterBasicResponse GetEDefter(GetEDefterRequest GetEDefterRequest) {
            EDM_GetEDefterRequestMessage inValue = new EDM_GetEDefterRequestMessage();
            inValue.GetEDefterRequest = GetEDefterRequest;
            EDM_GetEDefterResponseMessage retVal = ((EFaturaEDMPort)(this)).GetEDefter(inValue);
            return retVal.GetEDefterBasicResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetEDefterResponseMessage> EFaturaEDMPort.GetEDefterAsync(EDM_GetEDefterRequestMessage request) {
            return base.Channel.GetEDefterAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetEDefterResponseMessage> GetEDefterAsync(GetEDefterRequest GetEDefterRequest) {
            EDM_GetEDefterRequestMessage inValue = new EDM_GetEDefterRequestMessage();
            inValue.GetEDefterRequest = GetEDefterRequest;
            return ((EFaturaEDMPort)(this)).GetEDefterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_LoadExpenseSlipResponseMessage EFaturaEDMPort.LoadExpenseSlip(EDM_LoadExpenseSlipRequestMessage request) {
            return base.Channel.LoadExpenseSlip(request);
        }
        
        public LoadExpenseSlipResponse LoadExpenseSlip(LoadExpenseSlipRequest LoadExpenseSlipRequest) {
            EDM_LoadExpenseSlipRequestMessage inValue = new EDM_LoadExpenseSlipRequestMessage();
            inValue.LoadExpenseSlipRequest = LoadExpenseSlipRequest;
            EDM_LoadExpenseSlipResponseMessage retVal = ((EFaturaEDMPort)(this)).LoadExpenseSlip(inValue);
            return retVal.LoadExpenseSlipResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_LoadExpenseSlipResponseMessage> EFaturaEDMPort.LoadExpenseSlipAsync(EDM_LoadExpenseSlipRequestMessage request) {
            return base.Channel.LoadExpenseSlipAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_LoadExpenseSlipResponseMessage> LoadExpenseSlipAsync(LoadExpenseSlipRequest LoadExpenseSlipRequest) {
            EDM_LoadExpenseSlipRequestMessage inValue = new EDM_LoadExpenseSlipRequestMessage();
            inValue.LoadExpenseSlipRequest = LoadExpenseSlipRequest;
            return ((EFaturaEDMPort)(this)).LoadExpenseSlipAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_VerifityInvoiceResponseMessage EFaturaEDMPort.VerifityInvoice(EDM_VerifityInvoiceRequestMessage request) {
            return base.Channel.VerifityInvoice(request);
        }
        
        public VerifityInvoiceResponse[] VerifityInvoice(VerifityInvoiceRequest VerifityInvoiceRequest) {
            EDM_VerifityInvoiceRequestMessage inValue = new EDM_VerifityInvoiceRequestMessage();
            inValue.VerifityInvoiceRequest = VerifityInvoiceRequest;
            EDM_VerifityInvoiceResponseMessage retVal = ((EFaturaEDMPort)(this)).VerifityInvoice(inValue);
            return retVal.VerifityInvoiceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_VerifityInvoiceResponseMessage> EFaturaEDMPort.VerifityInvoiceAsync(EDM_VerifityInvoiceRequestMessage request) {
            return base.Channel.VerifityInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_VerifityInvoiceResponseMessage> VerifityInvoiceAsync(VerifityInvoiceRequest VerifityInvoiceRequest) {
            EDM_VerifityInvoiceRequestMessage inValue = new EDM_VerifityInvoiceRequestMessage();
            inValue.VerifityInvoiceRequest = VerifityInvoiceRequest;
            return ((EFaturaEDMPort)(this)).VerifityInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_CreateSerialResponse EFaturaEDMPort.CreateSerial(EDM_CreateSerialRequestMessage request) {
            return base.Channel.CreateSerial(request);
        }
        
        public SERIAL CreateSerial(CreateSerialRequest CreateSerialRequest) {
            EDM_CreateSerialRequestMessage inValue = new EDM_CreateSerialRequestMessage();
            inValue.CreateSerialRequest = CreateSerialRequest;
            EDM_CreateSerialResponse retVal = ((EFaturaEDMPort)(this)).CreateSerial(inValue);
            return retVal.CreateSerialResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_CreateSerialResponse> EFaturaEDMPort.CreateSerialAsync(EDM_CreateSerialRequestMessage request) {
            return base.Channel.CreateSerialAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_CreateSerialResponse> CreateSerialAsync(CreateSerialRequest CreateSerialRequest) {
            EDM_CreateSerialRequestMessage inValue = new EDM_CreateSerialRequestMessage();
            inValue.CreateSerialRequest = CreateSerialRequest;
            return ((EFaturaEDMPort)(this)).CreateSerialAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetExpenseSlipResponseMessage EFaturaEDMPort.GetExpenseSlip(EDM_GetExpenseSlipRequestMessage request) {
            return base.Channel.GetExpenseSlip(request);
        }
        
        public EsListResponse GetExpenseSlip(GetExpenseSlipRequest GetExpenseSlipRequest) {
            EDM_GetExpenseSlipRequestMessage inValue = new EDM_GetExpenseSlipRequestMessage();
            inValue.GetExpenseSlipRequest = GetExpenseSlipRequest;
            EDM_GetExpenseSlipResponseMessage retVal = ((EFaturaEDMPort)(this)).GetExpenseSlip(inValue);
            return retVal.GetExpenseSlipResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetExpenseSlipResponseMessage> EFaturaEDMPort.GetExpenseSlipAsync(EDM_GetExpenseSlipRequestMessage request) {
            return base.Channel.GetExpenseSlipAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetExpenseSlipResponseMessage> GetExpenseSlipAsync(GetExpenseSlipRequest GetExpenseSlipRequest) {
            EDM_GetExpenseSlipRequestMessage inValue = new EDM_GetExpenseSlipRequestMessage();
            inValue.GetExpenseSlipRequest = GetExpenseSlipRequest;
            return ((EFaturaEDMPort)(this)).GetExpenseSlipAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetDealerListResponseMessage EFaturaEDMPort.GetDealerList(EDM_DealerListRequestMessage request) {
            return base.Channel.GetDealerList(request);
        }
        
        public GetDealerListResponse[] GetDealerList(DealerListRequest DealerListRequest) {
            EDM_DealerListRequestMessage inValue = new EDM_DealerListRequestMessage();
            inValue.DealerListRequest = DealerListRequest;
            EDM_GetDealerListResponseMessage retVal = ((EFaturaEDMPort)(this)).GetDealerList(inValue);
            return retVal.GetDealerListResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetDealerListResponseMessage> EFaturaEDMPort.GetDealerListAsync(EDM_DealerListRequestMessage request) {
            return base.Channel.GetDealerListAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetDealerListResponseMessage> GetDealerListAsync(DealerListRequest DealerListRequest) {
            EDM_DealerListRequestMessage inValue = new EDM_DealerListRequestMessage();
            inValue.DealerListRequest = DealerListRequest;
            return ((EFaturaEDMPort)(this)).GetDealerListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_MoneyCardResponseMessage EFaturaEDMPort.MoneyCard(EDM_MoneyCardRequestMessage request) {
            return base.Channel.MoneyCard(request);
        }
        
        public MoneyCardResponse MoneyCard(MoneyCardRequest MoneyCardRequest) {
            EDM_MoneyCardRequestMessage inValue = new EDM_MoneyCardRequestMessage();
            inValue.MoneyCardRequest = MoneyCardRequest;
            EDM_MoneyCardResponseMessage retVal = ((EFaturaEDMPort)(this)).MoneyCard(inValue);
            return retVal.MoneyCardResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_MoneyCardResponseMessage> EFaturaEDMPort.MoneyCardAsync(EDM_MoneyCardRequestMessage request) {
            return base.Channel.MoneyCardAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_MoneyCardResponseMessage> MoneyCardAsync(MoneyCardRequest MoneyCardRequest) {
            EDM_MoneyCardRequestMessage inValue = new EDM_MoneyCardRequestMessage();
            inValue.MoneyCardRequest = MoneyCardRequest;
            return ((EFaturaEDMPort)(this)).MoneyCardAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetCompanyResponseMessage EFaturaEDMPort.GetCompany(EDM_GetCompanyRequestMessage request) {
            return base.Channel.GetCompany(request);
        }
        
        public GetCompanyResponse GetCompany(GetCompanyRequest GetCompanyRequest) {
            EDM_GetCompanyRequestMessage inValue = new EDM_GetCompanyRequestMessage();
            inValue.GetCompanyRequest = GetCompanyRequest;
            EDM_GetCompanyResponseMessage retVal = ((EFaturaEDMPort)(this)).GetCompany(inValue);
            return retVal.GetCompanyResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetCompanyResponseMessage> EFaturaEDMPort.GetCompanyAsync(EDM_GetCompanyRequestMessage request) {
            return base.Channel.GetCompanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetCompanyResponseMessage> GetCompanyAsync(GetCompanyRequest GetCompanyRequest) {
            EDM_GetCompanyRequestMessage inValue = new EDM_GetCompanyRequestMessage();
            inValue.GetCompanyRequest = GetCompanyRequest;
            return ((EFaturaEDMPort)(this)).GetCompanyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_InformMessageResponseMessage EFaturaEDMPort.InformMessage(EDM_InformMessageRequestMessage request) {
            return base.Channel.InformMessage(request);
        }
        
        public InformMessageResponse InformMessage(InformMessageRequest InformMessageRequest) {
            EDM_InformMessageRequestMessage inValue = new EDM_InformMessageRequestMessage();
            inValue.InformMessageRequest = InformMessageRequest;
            EDM_InformMessageResponseMessage retVal = ((EFaturaEDMPort)(this)).InformMessage(inValue);
            return retVal.InformMessageResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_InformMessageResponseMessage> EFaturaEDMPort.InformMessageAsync(EDM_InformMessageRequestMessage request) {
            return base.Channel.InformMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_InformMessageResponseMessage> InformMessageAsync(InformMessageRequest InformMessageRequest) {
            EDM_InformMessageRequestMessage inValue = new EDM_InformMessageRequestMessage();
            inValue.InformMessageRequest = InformMessageRequest;
            return ((EFaturaEDMPort)(this)).InformMessageAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SetRepresantResponseMessage EFaturaEDMPort.SetRepresant(EDM_SetRepresantRequestMessage request) {
            return base.Channel.SetRepresant(request);
        }
        
        public SetRepresantResponse SetRepresant(SetRepresantRequest SetRepresantRequest) {
            EDM_SetRepresantRequestMessage inValue = new EDM_SetRepresantRequestMessage();
            inValue.SetRepresantRequest = SetRepresantRequest;
            EDM_SetRepresantResponseMessage retVal = ((EFaturaEDMPort)(this)).SetRepresant(inValue);
            return retVal.SetRepresantResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SetRepresantResponseMessage> EFaturaEDMPort.SetRepresantAsync(EDM_SetRepresantRequestMessage request) {
            return base.Channel.SetRepresantAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_SetRepresantResponseMessage> SetRepresantAsync(SetRepresantRequest SetRepresantRequest) {
            EDM_SetRepresantRequestMessage inValue = new EDM_SetRepresantRequestMessage();
            inValue.SetRepresantRequest = SetRepresantRequest;
            return ((EFaturaEDMPort)(this)).SetRepresantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetFaaliyetBilgiResponseMessage EFaturaEDMPort.GetFaaliyetBilgi(EDM_GetFaaliyetBilgiRequestMessage request) {
            return base.Channel.GetFaaliyetBilgi(request);
        }
        
        public GetFaaliyetBilgiResponse GetFaaliyetBilgi(GetFaaliyetBilgiRequest GetFaaliyetBilgiRequest) {
            EDM_GetFaaliyetBilgiRequestMessage inValue = new EDM_GetFaaliyetBilgiRequestMessage();
            inValue.GetFaaliyetBilgiRequest = GetFaaliyetBilgiRequest;
            EDM_GetFaaliyetBilgiResponseMessage retVal = ((EFaturaEDMPort)(this)).GetFaaliyetBilgi(inValue);
            return retVal.GetFaaliyetBilgiResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetFaaliyetBilgiResponseMessage> EFaturaEDMPort.GetFaaliyetBilgiAsync(EDM_GetFaaliyetBilgiRequestMessage request) {
            return base.Channel.GetFaaliyetBilgiAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetFaaliyetBilgiResponseMessage> GetFaaliyetBilgiAsync(GetFaaliyetBilgiRequest GetFaaliyetBilgiRequest) {
            EDM_GetFaaliyetBilgiRequestMessage inValue = new EDM_GetFaaliyetBilgiRequestMessage();
            inValue.GetFaaliyetBilgiRequest = GetFaaliyetBilgiRequest;
            return ((EFaturaEDMPort)(this)).GetFaaliyetBilgiAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetSerialXsltResponseMessage EFaturaEDMPort.GetSerialXslt(EDM_GetSerialXsltRequestMessage request) {
            return base.Channel.GetSerialXslt(request);
        }
        
        public GetSerialXsltResponse GetSerialXslt(GetSerialXsltRequest GetSerialXsltRequest) {
            EDM_GetSerialXsltRequestMessage inValue = new EDM_GetSerialXsltRequestMessage();
            inValue.GetSerialXsltRequest = GetSerialXsltRequest;
            EDM_GetSerialXsltResponseMessage retVal = ((EFaturaEDMPort)(this)).GetSerialXslt(inValue);
            return retVal.GetSerialXsltResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetSerialXsltResponseMessage> EFaturaEDMPort.GetSerialXsltAsync(EDM_GetSerialXsltRequestMessage request) {
            return base.Channel.GetSerialXsltAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetSerialXsltResponseMessage> GetSerialXsltAsync(GetSerialXsltRequest GetSerialXsltRequest) {
            EDM_GetSerialXsltRequestMessage inValue = new EDM_GetSerialXsltRequestMessage();
            inValue.GetSerialXsltRequest = GetSerialXsltRequest;
            return ((EFaturaEDMPort)(this)).GetSerialXsltAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetSuppliersResponseMessage EFaturaEDMPort.GETSuppliers(EDM_GetSuppliersRequestMessage request) {
            return base.Channel.GETSuppliers(request);
        }
        
        public SupplierResponseList[] GETSuppliers(GetSuppliersRequest GetSuppliersRequest) {
            EDM_GetSuppliersRequestMessage inValue = new EDM_GetSuppliersRequestMessage();
            inValue.GetSuppliersRequest = GetSuppliersRequest;
            EDM_GetSuppliersResponseMessage retVal = ((EFaturaEDMPort)(this)).GETSuppliers(inValue);
            return retVal.GetSuppliersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetSuppliersResponseMessage> EFaturaEDMPort.GETSuppliersAsync(EDM_GetSuppliersRequestMessage request) {
            return base.Channel.GETSuppliersAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetSuppliersResponseMessage> GETSuppliersAsync(GetSuppliersRequest GetSuppliersRequest) {
            EDM_GetSuppliersRequestMessage inValue = new EDM_GetSuppliersRequestMessage();
            inValue.GetSuppliersRequest = GetSuppliersRequest;
            return ((EFaturaEDMPort)(this)).GETSuppliersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_SetSuppliersResponseMessage EFaturaEDMPort.SetSuppliers(EDM_SetSuppliersRequestMessage request) {
            return base.Channel.SetSuppliers(request);
        }
        
        public SetSuppliersResponse SetSuppliers(SetSuppliersRequest SetSuppliersRequest) {
            EDM_SetSuppliersRequestMessage inValue = new EDM_SetSuppliersRequestMessage();
            inValue.SetSuppliersRequest = SetSuppliersRequest;
            EDM_SetSuppliersResponseMessage retVal = ((EFaturaEDMPort)(this)).SetSuppliers(inValue);
            return retVal.SetSuppliersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_SetSuppliersResponseMessage> EFaturaEDMPort.SetSuppliersAsync(EDM_SetSuppliersRequestMessage request) {
            return base.Channel.SetSuppliersAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_SetSuppliersResponseMessage> SetSuppliersAsync(SetSuppliersRequest SetSuppliersRequest) {
            EDM_SetSuppliersRequestMessage inValue = new EDM_SetSuppliersRequestMessage();
            inValue.SetSuppliersRequest = SetSuppliersRequest;
            return ((EFaturaEDMPort)(this)).SetSuppliersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_ManageSupplierActivationResponseMessage EFaturaEDMPort.ManageSupplierActivation(EDM_ManageSupplierActivationRequestMessage request) {
            return base.Channel.ManageSupplierActivation(request);
        }
        
        public ManageSupplierActivationResponse ManageSupplierActivation(ManageSupplierActivationRequest ManageSupplierActivationRequest) {
            EDM_ManageSupplierActivationRequestMessage inValue = new EDM_ManageSupplierActivationRequestMessage();
            inValue.ManageSupplierActivationRequest = ManageSupplierActivationRequest;
            EDM_ManageSupplierActivationResponseMessage retVal = ((EFaturaEDMPort)(this)).ManageSupplierActivation(inValue);
            return retVal.ManageSupplierActivationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_ManageSupplierActivationResponseMessage> EFaturaEDMPort.ManageSupplierActivationAsync(EDM_ManageSupplierActivationRequestMessage request) {
            return base.Channel.ManageSupplierActivationAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_ManageSupplierActivationResponseMessage> ManageSupplierActivationAsync(ManageSupplierActivationRequest ManageSupplierActivationRequest) {
            EDM_ManageSupplierActivationRequestMessage inValue = new EDM_ManageSupplierActivationRequestMessage();
            inValue.ManageSupplierActivationRequest = ManageSupplierActivationRequest;
            return ((EFaturaEDMPort)(this)).ManageSupplierActivationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EDM_GetReportStatusResponse EFaturaEDMPort.GetReportStatus(EDM_GetReportStatusRequestMessage request) {
            return base.Channel.GetReportStatus(request);
        }
        
        public EarchiveReportStatusEntity[] GetReportStatus(GetReportStatusRequest GetReportStatusRequest) {
            EDM_GetReportStatusRequestMessage inValue = new EDM_GetReportStatusRequestMessage();
            inValue.GetReportStatusRequest = GetReportStatusRequest;
            EDM_GetReportStatusResponse retVal = ((EFaturaEDMPort)(this)).GetReportStatus(inValue);
            return retVal.GetReportStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EDM_GetReportStatusResponse> EFaturaEDMPort.GetReportStatusAsync(EDM_GetReportStatusRequestMessage request) {
            return base.Channel.GetReportStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<EDM_GetReportStatusResponse> GetReportStatusAsync(GetReportStatusRequest GetReportStatusRequest) {
            EDM_GetReportStatusRequestMessage inValue = new EDM_GetReportStatusRequestMessage();
            inValue.GetReportStatusRequest = GetReportStatusRequest;
            return ((EFaturaEDMPort)(this)).GetReportStatusAsync(inValue);
        }
    }
}

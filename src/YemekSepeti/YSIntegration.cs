#pragma warning disable 1591

namespace ValvoLix.YemekSepeti {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMenuResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMenuResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetMenuResult;
        
        public GetMenuResponse() {
        }
        
        public GetMenuResponse(System.Data.DataSet GetMenuResult) {
            this.GetMenuResult = GetMenuResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMenu", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMenuRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;
        
        public GetMenuRequest() {
        }
        
        public GetMenuRequest(AuthHeader AuthHeader) {
            this.AuthHeader = AuthHeader;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRestaurantForOrder", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetRestaurantForOrderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public AuthHeader AuthHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public decimal orderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string categoryName;
        
        public SetRestaurantForOrderRequest() {
        }
        
        public SetRestaurantForOrderRequest(AuthHeader AuthHeader, decimal orderId, string categoryName) {
            this.AuthHeader = AuthHeader;
            this.orderId = orderId;
            this.categoryName = categoryName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRestaurantPromotionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetRestaurantPromotionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Data.DataSet GetRestaurantPromotionsResult;
        
        public GetRestaurantPromotionsResponse() {
        }
        
        public GetRestaurantPromotionsResponse(System.Data.DataSet GetRestaurantPromotionsResult) {
            this.GetRestaurantPromotionsResult = GetRestaurantPromotionsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class IntegrationSoapClient : System.ServiceModel.ClientBase<IntegrationSoap>, IntegrationSoap {
        
        public IntegrationSoapClient() {
        }
        
        public IntegrationSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IntegrationSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IntegrationSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPaymentTypesResponse IntegrationSoap.GetPaymentTypes(GetPaymentTypesRequest request) {
            return base.Channel.GetPaymentTypes(request);
        }
        
        public System.Data.DataSet GetPaymentTypes(AuthHeader AuthHeader) {
            GetPaymentTypesRequest inValue = new GetPaymentTypesRequest();
            inValue.AuthHeader = AuthHeader;
            GetPaymentTypesResponse retVal = ((IntegrationSoap)(this)).GetPaymentTypes(inValue);
            return retVal.GetPaymentTypesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRestaurantListResponse IntegrationSoap.GetRestaurantList(GetRestaurantListRequest request) {
            return base.Channel.GetRestaurantList(request);
        }
        
        public System.Data.DataSet GetRestaurantList(AuthHeader AuthHeader) {
            GetRestaurantListRequest inValue = new GetRestaurantListRequest();
            inValue.AuthHeader = AuthHeader;
            GetRestaurantListResponse retVal = ((IntegrationSoap)(this)).GetRestaurantList(inValue);
            return retVal.GetRestaurantListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IsRestaurantOpenResponse IntegrationSoap.IsRestaurantOpen(IsRestaurantOpenRequest request) {
            return base.Channel.IsRestaurantOpen(request);
        }
        
        public bool IsRestaurantOpen(AuthHeader AuthHeader, string catalogName, string categoryName) {
            IsRestaurantOpenRequest inValue = new IsRestaurantOpenRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            IsRestaurantOpenResponse retVal = ((IntegrationSoap)(this)).IsRestaurantOpen(inValue);
            return retVal.IsRestaurantOpenResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRestaurantPointsAndCommentsResponse IntegrationSoap.GetRestaurantPointsAndComments(GetRestaurantPointsAndCommentsRequest request) {
            return base.Channel.GetRestaurantPointsAndComments(request);
        }
        
        public System.Data.DataTable GetRestaurantPointsAndComments(AuthHeader AuthHeader, string catalogName, string categoryName, System.DateTime startDate, System.DateTime endDate) {
            GetRestaurantPointsAndCommentsRequest inValue = new GetRestaurantPointsAndCommentsRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            GetRestaurantPointsAndCommentsResponse retVal = ((IntegrationSoap)(this)).GetRestaurantPointsAndComments(inValue);
            return retVal.GetRestaurantPointsAndCommentsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateRestaurantStateResponse IntegrationSoap.UpdateRestaurantState(UpdateRestaurantStateRequest request) {
            return base.Channel.UpdateRestaurantState(request);
        }
        
        public string UpdateRestaurantState(AuthHeader AuthHeader, string catalogName, string categoryName, RestaurantStates restaurantState) {
            UpdateRestaurantStateRequest inValue = new UpdateRestaurantStateRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            inValue.restaurantState = restaurantState;
            UpdateRestaurantStateResponse retVal = ((IntegrationSoap)(this)).UpdateRestaurantState(inValue);
            return retVal.UpdateRestaurantStateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMessageResponse IntegrationSoap.GetMessage(GetMessageRequest request) {
            return base.Channel.GetMessage(request);
        }
        
        public string GetMessage(AuthHeader AuthHeader) {
            GetMessageRequest inValue = new GetMessageRequest();
            inValue.AuthHeader = AuthHeader;
            GetMessageResponse retVal = ((IntegrationSoap)(this)).GetMessage(inValue);
            return retVal.GetMessageResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMessageV2Response IntegrationSoap.GetMessageV2(GetMessageV2Request request) {
            return base.Channel.GetMessageV2(request);
        }
        
        public string GetMessageV2(AuthHeader AuthHeader) {
            GetMessageV2Request inValue = new GetMessageV2Request();
            inValue.AuthHeader = AuthHeader;
            GetMessageV2Response retVal = ((IntegrationSoap)(this)).GetMessageV2(inValue);
            return retVal.GetMessageV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllMessagesResponse IntegrationSoap.GetAllMessages(GetAllMessagesRequest request) {
            return base.Channel.GetAllMessages(request);
        }
        
        public string GetAllMessages(AuthHeader AuthHeader) {
            GetAllMessagesRequest inValue = new GetAllMessagesRequest();
            inValue.AuthHeader = AuthHeader;
            GetAllMessagesResponse retVal = ((IntegrationSoap)(this)).GetAllMessages(inValue);
            return retVal.GetAllMessagesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllMessagesV2Response IntegrationSoap.GetAllMessagesV2(GetAllMessagesV2Request request) {
            return base.Channel.GetAllMessagesV2(request);
        }
        
        public string GetAllMessagesV2(AuthHeader AuthHeader) {
            GetAllMessagesV2Request inValue = new GetAllMessagesV2Request();
            inValue.AuthHeader = AuthHeader;
            GetAllMessagesV2Response retVal = ((IntegrationSoap)(this)).GetAllMessagesV2(inValue);
            return retVal.GetAllMessagesV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTopMessagesResponse IntegrationSoap.GetTopMessages(GetTopMessagesRequest request) {
            return base.Channel.GetTopMessages(request);
        }
        
        public string GetTopMessages(AuthHeader AuthHeader, int count) {
            GetTopMessagesRequest inValue = new GetTopMessagesRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.count = count;
            GetTopMessagesResponse retVal = ((IntegrationSoap)(this)).GetTopMessages(inValue);
            return retVal.GetTopMessagesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTopMessagesV2Response IntegrationSoap.GetTopMessagesV2(GetTopMessagesV2Request request) {
            return base.Channel.GetTopMessagesV2(request);
        }
        
        public string GetTopMessagesV2(AuthHeader AuthHeader, int count) {
            GetTopMessagesV2Request inValue = new GetTopMessagesV2Request();
            inValue.AuthHeader = AuthHeader;
            inValue.count = count;
            GetTopMessagesV2Response retVal = ((IntegrationSoap)(this)).GetTopMessagesV2(inValue);
            return retVal.GetTopMessagesV2Result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MessageSuccessfulResponse IntegrationSoap.MessageSuccessful(MessageSuccessfulRequest request) {
            return base.Channel.MessageSuccessful(request);
        }
        
        public void MessageSuccessful(AuthHeader AuthHeader, int messageId) {
            MessageSuccessfulRequest inValue = new MessageSuccessfulRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.messageId = messageId;
            MessageSuccessfulResponse retVal = ((IntegrationSoap)(this)).MessageSuccessful(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateOrderResponse IntegrationSoap.UpdateOrder(UpdateOrderRequest request) {
            return base.Channel.UpdateOrder(request);
        }
        
        public string UpdateOrder(AuthHeader AuthHeader, decimal orderId, OrderStates orderState, string reason) {
            UpdateOrderRequest inValue = new UpdateOrderRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.orderId = orderId;
            inValue.orderState = orderState;
            inValue.reason = reason;
            UpdateOrderResponse retVal = ((IntegrationSoap)(this)).UpdateOrder(inValue);
            return retVal.UpdateOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRestaurantServiceTimeResponse IntegrationSoap.SetRestaurantServiceTime(SetRestaurantServiceTimeRequest request) {
            return base.Channel.SetRestaurantServiceTime(request);
        }
        
        public bool SetRestaurantServiceTime(AuthHeader AuthHeader, string catalogName, string categoryName, int serviceTime) {
            SetRestaurantServiceTimeRequest inValue = new SetRestaurantServiceTimeRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.catalogName = catalogName;
            inValue.categoryName = categoryName;
            inValue.serviceTime = serviceTime;
            SetRestaurantServiceTimeResponse retVal = ((IntegrationSoap)(this)).SetRestaurantServiceTime(inValue);
            return retVal.SetRestaurantServiceTimeResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRestaurantForOrderResponse IntegrationSoap.SetRestaurantForOrder(SetRestaurantForOrderRequest request) {
            return base.Channel.SetRestaurantForOrder(request);
        }
        
        public bool SetRestaurantForOrder(AuthHeader AuthHeader, decimal orderId, string categoryName) {
            SetRestaurantForOrderRequest inValue = new SetRestaurantForOrderRequest();
            inValue.AuthHeader = AuthHeader;
            inValue.orderId = orderId;
            inValue.categoryName = categoryName;
            SetRestaurantForOrderResponse retVal = ((IntegrationSoap)(this)).SetRestaurantForOrder(inValue);
            return retVal.SetRestaurantForOrderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMenuResponse IntegrationSoap.GetMenu(GetMenuRequest request) {
            return base.Channel.GetMenu(request);
        }
        
        public System.Data.DataSet GetMenu(AuthHeader AuthHeader) {
            GetMenuRequest inValue = new GetMenuRequest();
            inValue.AuthHeader = AuthHeader;
            GetMenuResponse retVal = ((IntegrationSoap)(this)).GetMenu(inValue);
            return retVal.GetMenuResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRestaurantPromotionsResponse IntegrationSoap.GetRestaurantPromotions(GetRestaurantPromotionsRequest request) {
            return base.Channel.GetRestaurantPromotions(request);
        }
        
        public System.Data.DataSet GetRestaurantPromotions(AuthHeader AuthHeader) {
            GetRestaurantPromotionsRequest inValue = new GetRestaurantPromotionsRequest();
            inValue.AuthHeader = AuthHeader;
            GetRestaurantPromotionsResponse retVal = ((IntegrationSoap)(this)).GetRestaurantPromotions(inValue);
            return retVal.GetRestaurantPromotionsResult;
        }
        
        public string GetRestaurantOrderString(string trackingNo, string password) {
            return base.Channel.GetRestaurantOrderString(trackingNo, password);
        }
    }
}

#pragma warning restore 1591

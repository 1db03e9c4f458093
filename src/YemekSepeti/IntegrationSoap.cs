namespace ValvoLix.YemekSepeti
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum OrderStates {
        
        /// <remarks/>
        Accepted,
        
        /// <remarks/>
        Rejected,
        
        /// <remarks/>
        Cancelled,
        
        /// <remarks/>
        OnDelivery,
        
        /// <remarks/>
        Delivered,
        
        /// <remarks/>
        TechnicalRejected,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.79.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum RestaurantStates {
        
        /// <remarks/>
        Open,
        
        /// <remarks/>
        Closed,
        
        /// <remarks/>
        HugeDemand,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="YemekSepeti.IntegrationSoap")]
    public interface IntegrationSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPaymentTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPaymentTypesResponse GetPaymentTypes(GetPaymentTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRestaurantList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRestaurantListResponse GetRestaurantList(GetRestaurantListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IsRestaurantOpen", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IsRestaurantOpenResponse IsRestaurantOpen(IsRestaurantOpenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRestaurantPointsAndComments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRestaurantPointsAndCommentsResponse GetRestaurantPointsAndComments(GetRestaurantPointsAndCommentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateRestaurantState", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateRestaurantStateResponse UpdateRestaurantState(UpdateRestaurantStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMessageResponse GetMessage(GetMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMessageV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMessageV2Response GetMessageV2(GetMessageV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllMessagesResponse GetAllMessages(GetAllMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAllMessagesV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllMessagesV2Response GetAllMessagesV2(GetAllMessagesV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTopMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTopMessagesResponse GetTopMessages(GetTopMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTopMessagesV2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTopMessagesV2Response GetTopMessagesV2(GetTopMessagesV2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MessageSuccessful", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        MessageSuccessfulResponse MessageSuccessful(MessageSuccessfulRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateOrderResponse UpdateOrder(UpdateOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetRestaurantServiceTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetRestaurantServiceTimeResponse SetRestaurantServiceTime(SetRestaurantServiceTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetRestaurantForOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetRestaurantForOrderResponse SetRestaurantForOrder(SetRestaurantForOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMenu", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetMenuResponse GetMenu(GetMenuRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRestaurantPromotions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRestaurantPromotionsResponse GetRestaurantPromotions(GetRestaurantPromotionsRequest request);
        
        // CODEGEN: Parameter 'trackingNo' requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetRestaurantOrderString", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetRestaurantOrderString(string trackingNo, string password);
    }
}

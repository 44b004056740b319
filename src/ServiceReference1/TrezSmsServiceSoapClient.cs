/*
 * Wraps a SOAP SMS service contract in a WCF client. Its public methods take plain arguments, pack
 * them into a request object with a Body, send it through the channel held by ClientBase, and
 * return one result field from the response Body. Each operation appears twice: an explicit
 * interface member that forwards a whole request to base.Channel, and a public overload that
 * builds that request and calls the explicit member by casting this to TrezSmsServiceSoap. The
 * only shared state is the ClientBase channel, which WCF opens on the first call; username,
 * password and sender number travel with every request and are never stored on the client. A call
 * that faults leaves the channel faulted, so the instance must then be aborted and replaced
 * instead of reused.
 */
namespace Nabz.ServiceReference1 {
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them when a
    /// caller is being stepped through.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TrezSmsServiceSoapClient : System.ServiceModel.ClientBase<TrezSmsServiceSoap>, TrezSmsServiceSoap {
        /// <summary>
        /// Uses the single client endpoint configured for TrezSmsServiceSoap in the application
        /// configuration. WCF throws InvalidOperationException when configuration holds none, or
        /// more than one such endpoint and no name is given.
        /// </summary>
        public TrezSmsServiceSoapClient() {
        }
        
        /// <summary>
        /// Picks a named client endpoint from configuration, which is needed when several endpoints
        /// share this contract.
        /// </summary>
        public TrezSmsServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes the binding and behaviors from the named configuration entry but sends to the
        /// given address string, so one configuration entry can serve several hosts.
        /// </summary>
        public TrezSmsServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, but the address arrives already built, so any identity or
        /// headers set on the EndpointAddress come with it.
        /// </summary>
        public TrezSmsServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration file: binding and address are both supplied in code, which suits
        /// hosts that keep their settings elsewhere.
        /// </summary>
        public TrezSmsServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this request-object form in editors that filter advanced
        /// members, steering callers to the overload with loose arguments below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMessageResponse TrezSmsServiceSoap.SendMessage(SendMessageRequest request) {
            // As an explicit implementation, this member is reachable only through a
            // TrezSmsServiceSoap reference. The channel serializes the request, waits for the
            // reply, and throws communication, timeout or fault exceptions instead of returning on
            // failure.
            return base.Channel.SendMessage(request);
        }
        
        /// <summary>
        /// Every argument is copied unchanged into a new request body with no checks, so null or
        /// empty values reach the service as given. The ArrayOfLong result is taken straight from
        /// the response Body.
        /// </summary>
        public ArrayOfLong SendMessage(string Username, string Passwod, string SenderNumebr, string MessageBody, ArrayOfString ReciptionNumbers, int Class, ArrayOfLong UserMessageId) {
            SendMessageRequest inValue = new SendMessageRequest();
            inValue.Body = new SendMessageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Passwod = Passwod;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.Class = Class;
            inValue.Body.UserMessageId = UserMessageId;
            // The cast is required because the one-argument SendMessage is an explicit interface
            // member and cannot be called through this otherwise. Without the cast, the call would
            // not compile.
            SendMessageResponse retVal = ((TrezSmsServiceSoap)(this)).SendMessage(inValue);
            // retVal.Body is read without a null test, so this method relies on the channel
            // returning a response whose Body is set; a missing Body would surface as
            // NullReferenceException.
            return retVal.Body.SendMessageResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMessageWithUDHResponse TrezSmsServiceSoap.SendMessageWithUDH(SendMessageWithUDHRequest request) {
            return base.Channel.SendMessageWithUDH(request);
        }
        
        /// <summary>
        /// Unlike SendMessage, this takes recipients as one string and a single long UserMessageId
        /// instead of arrays, and adds a UDH string, yet it still returns an ArrayOfLong.
        /// </summary>
        public ArrayOfLong SendMessageWithUDH(string Username, string Passwod, string SenderNumebr, string MessageBody, string ReciptionNumbers, string UDH, int Class, long UserMessageId) {
            SendMessageWithUDHRequest inValue = new SendMessageWithUDHRequest();
            inValue.Body = new SendMessageWithUDHRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Passwod = Passwod;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.UDH = UDH;
            inValue.Body.Class = Class;
            inValue.Body.UserMessageId = UserMessageId;
            // Routed through the explicit member above, as in SendMessage, so both call paths end
            // in the same single channel call.
            SendMessageWithUDHResponse retVal = ((TrezSmsServiceSoap)(this)).SendMessageWithUDH(inValue);
            return retVal.Body.SendMessageWithUDHResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMessagesWithUDHResponse TrezSmsServiceSoap.SendMessagesWithUDH(SendMessagesWithUDHRequest request) {
            return base.Channel.SendMessagesWithUDH(request);
        }
        
        /// <summary>
        /// Takes the message bodies as an ArrayOfString, alongside arrays of recipients and IDs,
        /// with one UDH string for the whole request. How bodies pair with recipients is left to
        /// the service; nothing here matches up the array lengths.
        /// </summary>
        public ArrayOfLong SendMessagesWithUDH(string Username, string Passwod, string SenderNumebr, ArrayOfString MessageBody, ArrayOfString ReciptionNumbers, string UDH, int Class, ArrayOfLong UserMessageId) {
            SendMessagesWithUDHRequest inValue = new SendMessagesWithUDHRequest();
            inValue.Body = new SendMessagesWithUDHRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Passwod = Passwod;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.UDH = UDH;
            inValue.Body.Class = Class;
            inValue.Body.UserMessageId = UserMessageId;
            SendMessagesWithUDHResponse retVal = ((TrezSmsServiceSoap)(this)).SendMessagesWithUDH(inValue);
            return retVal.Body.SendMessagesWithUDHResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMultiMessageResponse TrezSmsServiceSoap.SendMultiMessage(SendMultiMessageRequest request) {
            return base.Channel.SendMultiMessage(request);
        }
        
        /// <summary>
        /// Has the same argument shape as SendMessagesWithUDH without the UDH, so MessageBody again
        /// goes out as an array.
        /// </summary>
        public ArrayOfLong SendMultiMessage(string Username, string Passwod, string SenderNumebr, ArrayOfString MessageBody, ArrayOfString ReciptionNumbers, int Class, ArrayOfLong UserMessageId) {
            SendMultiMessageRequest inValue = new SendMultiMessageRequest();
            inValue.Body = new SendMultiMessageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Passwod = Passwod;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.Class = Class;
            inValue.Body.UserMessageId = UserMessageId;
            SendMultiMessageResponse retVal = ((TrezSmsServiceSoap)(this)).SendMultiMessage(inValue);
            return retVal.Body.SendMultiMessageResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMessageForPhpResponse TrezSmsServiceSoap.SendMessageForPhp(SendMessageForPhpRequest request) {
            return base.Channel.SendMessageForPhp(request);
        }
        
        /// <summary>
        /// This variant passes recipients and UserMessageId as strings and copies its credential
        /// into a Body field named Password, where the methods above use Passwod.
        /// </summary>
        public ArrayOfLong SendMessageForPhp(string Username, string Password, string SenderNumebr, string MessageBody, string ReciptionNumbers, int Class, string UserMessageId) {
            SendMessageForPhpRequest inValue = new SendMessageForPhpRequest();
            inValue.Body = new SendMessageForPhpRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.Class = Class;
            inValue.Body.UserMessageId = UserMessageId;
            SendMessageForPhpResponse retVal = ((TrezSmsServiceSoap)(this)).SendMessageForPhp(inValue);
            return retVal.Body.SendMessageForPhpResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendOneMessageResponse TrezSmsServiceSoap.SendOneMessage(SendOneMessageRequest request) {
            return base.Channel.SendOneMessage(request);
        }
        
        /// <summary>
        /// Returns a single long instead of an array; recipients are one string and UserMessageId
        /// is one long.
        /// </summary>
        public long SendOneMessage(string Username, string Passwod, string SenderNumebr, string MessageBody, string ReciptionNumbers, int Class, long UserMessageId) {
            SendOneMessageRequest inValue = new SendOneMessageRequest();
            inValue.Body = new SendOneMessageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Passwod = Passwod;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.Class = Class;
            inValue.Body.UserMessageId = UserMessageId;
            SendOneMessageResponse retVal = ((TrezSmsServiceSoap)(this)).SendOneMessage(inValue);
            return retVal.Body.SendOneMessageResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMessageStatusResponse TrezSmsServiceSoap.GetMessageStatus(GetMessageStatusRequest request) {
            // As with every explicit member here, any exception from the channel propagates
            // unchanged to the caller of the public overload, since neither layer catches
            // anything.
            return base.Channel.GetMessageStatus(request);
        }
        
        /// <summary>
        /// Asks for the status of the IDs in MessageId and returns the service's ArrayOfInt
        /// unchanged; this code gives the integers no meaning.
        /// </summary>
        public ArrayOfInt GetMessageStatus(string Username, string Passwod, string SenderNumebr, ArrayOfLong MessageId) {
            GetMessageStatusRequest inValue = new GetMessageStatusRequest();
            inValue.Body = new GetMessageStatusRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Passwod = Passwod;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageId = MessageId;
            GetMessageStatusResponse retVal = ((TrezSmsServiceSoap)(this)).GetMessageStatus(inValue);
            return retVal.Body.GetMessageStatusResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendSchaduleMessageResponse TrezSmsServiceSoap.SendSchaduleMessage(SendSchaduleMessageRequest request) {
            return base.Channel.SendSchaduleMessage(request);
        }
        
        /// <summary>
        /// SendDate goes out as a System.DateTime, so its Kind together with the serializer decides
        /// how the time zone appears on the wire. The result comes back as a string, not as message
        /// IDs.
        /// </summary>
        public string SendSchaduleMessage(string Username, string Passwod, string SenderNumebr, string MessageBody, ArrayOfString ReciptionNumbers, System.DateTime SendDate, int Class) {
            SendSchaduleMessageRequest inValue = new SendSchaduleMessageRequest();
            inValue.Body = new SendSchaduleMessageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Passwod = Passwod;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.SendDate = SendDate;
            inValue.Body.Class = Class;
            SendSchaduleMessageResponse retVal = ((TrezSmsServiceSoap)(this)).SendSchaduleMessage(inValue);
            return retVal.Body.SendSchaduleMessageResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendSchaduleMessageForPhpResponse TrezSmsServiceSoap.SendSchaduleMessageForPhp(SendSchaduleMessageForPhpRequest request) {
            return base.Channel.SendSchaduleMessageForPhp(request);
        }
        
        /// <summary>
        /// Mirrors SendSchaduleMessage but takes recipients as one string and uses the Password
        /// field.
        /// </summary>
        public string SendSchaduleMessageForPhp(string Username, string Password, string SenderNumebr, string MessageBody, string ReciptionNumbers, System.DateTime SendDate, int Class) {
            SendSchaduleMessageForPhpRequest inValue = new SendSchaduleMessageForPhpRequest();
            inValue.Body = new SendSchaduleMessageForPhpRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.SendDate = SendDate;
            inValue.Body.Class = Class;
            SendSchaduleMessageForPhpResponse retVal = ((TrezSmsServiceSoap)(this)).SendSchaduleMessageForPhp(inValue);
            return retVal.Body.SendSchaduleMessageForPhpResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendCourseMessageResponse TrezSmsServiceSoap.SendCourseMessage(SendCourseMessageRequest request) {
            return base.Channel.SendCourseMessage(request);
        }
        
        /// <summary>
        /// Adds Topic, a StartDate and EndDate range, and an int Period to the body. Nothing here
        /// checks that StartDate precedes EndDate or that Period is positive, so any such
        /// validation happens at the service.
        /// </summary>
        public string SendCourseMessage(string Username, string Passwod, string SenderNumebr, string Topic, string MessageBody, ArrayOfString ReciptionNumbers, System.DateTime StartDate, System.DateTime EndDate, int Period, int Class) {
            SendCourseMessageRequest inValue = new SendCourseMessageRequest();
            inValue.Body = new SendCourseMessageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Passwod = Passwod;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.Topic = Topic;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumbers = ReciptionNumbers;
            inValue.Body.StartDate = StartDate;
            inValue.Body.EndDate = EndDate;
            inValue.Body.Period = Period;
            inValue.Body.Class = Class;
            SendCourseMessageResponse retVal = ((TrezSmsServiceSoap)(this)).SendCourseMessage(inValue);
            return retVal.Body.SendCourseMessageResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCreditResponse TrezSmsServiceSoap.GetCredit(GetCreditRequest request) {
            return base.Channel.GetCredit(request);
        }
        
        /// <summary>
        /// Credit comes back as a long. From here on, the methods spell the sender field
        /// SenderNumber, while the sending methods above use SenderNumebr; each Body property must
        /// keep the name it has.
        /// </summary>
        public long GetCredit(string Username, string Password, string SenderNumber) {
            GetCreditRequest inValue = new GetCreditRequest();
            inValue.Body = new GetCreditRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SenderNumber = SenderNumber;
            GetCreditResponse retVal = ((TrezSmsServiceSoap)(this)).GetCredit(inValue);
            return retVal.Body.GetCreditResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSmsPriceResponse TrezSmsServiceSoap.GetSmsPrice(GetSmsPriceRequest request) {
            return base.Channel.GetSmsPrice(request);
        }
        
        /// <summary>
        /// Returns the prices as an ArrayOfInt exactly as received, with no conversion.
        /// </summary>
        public ArrayOfInt GetSmsPrice(string Username, string Password, string SenderNumber) {
            GetSmsPriceRequest inValue = new GetSmsPriceRequest();
            inValue.Body = new GetSmsPriceRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SenderNumber = SenderNumber;
            GetSmsPriceResponse retVal = ((TrezSmsServiceSoap)(this)).GetSmsPrice(inValue);
            return retVal.Body.GetSmsPriceResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveContactResponse TrezSmsServiceSoap.SaveContact(SaveContactRequest request) {
            return base.Channel.SaveContact(request);
        }
        
        /// <summary>
        /// Returns the service's bool as is. A false result raises no exception here, so callers
        /// have to check the value themselves.
        /// </summary>
        public bool SaveContact(string Username, string Password, string SenderNumber, string ContactName, string Mobile, string Description) {
            SaveContactRequest inValue = new SaveContactRequest();
            inValue.Body = new SaveContactRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SenderNumber = SenderNumber;
            inValue.Body.ContactName = ContactName;
            inValue.Body.Mobile = Mobile;
            inValue.Body.Description = Description;
            SaveContactResponse retVal = ((TrezSmsServiceSoap)(this)).SaveContact(inValue);
            return retVal.Body.SaveContactResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReciveMessageResponse TrezSmsServiceSoap.GetReciveMessage(GetReciveMessageRequest request) {
            return base.Channel.GetReciveMessage(request);
        }
        
        /// <summary>
        /// Received messages arrive as one string, which this method passes on without parsing.
        /// </summary>
        public string GetReciveMessage(string Username, string Password, string SenderNumber) {
            GetReciveMessageRequest inValue = new GetReciveMessageRequest();
            inValue.Body = new GetReciveMessageRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SenderNumber = SenderNumber;
            GetReciveMessageResponse retVal = ((TrezSmsServiceSoap)(this)).GetReciveMessage(inValue);
            return retVal.Body.GetReciveMessageResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUnReciveMessageCountResponse TrezSmsServiceSoap.GetUnReciveMessageCount(GetUnReciveMessageCountRequest request) {
            return base.Channel.GetUnReciveMessageCount(request);
        }
        
        /// <summary>
        /// Returns the int count read from the response body.
        /// </summary>
        public int GetUnReciveMessageCount(string Username, string Password, string SenderNumber) {
            GetUnReciveMessageCountRequest inValue = new GetUnReciveMessageCountRequest();
            inValue.Body = new GetUnReciveMessageCountRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SenderNumber = SenderNumber;
            GetUnReciveMessageCountResponse retVal = ((TrezSmsServiceSoap)(this)).GetUnReciveMessageCount(inValue);
            return retVal.Body.GetUnReciveMessageCountResult;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        SendOneMessageQuicklyResponse TrezSmsServiceSoap.SendOneMessageQuickly(SendOneMessageQuicklyRequest request) {
            return base.Channel.SendOneMessageQuickly(request);
        }
        
        /// <summary>
        /// Takes a single ReciptionNumber string and no Class or UserMessageId, and returns one
        /// long.
        /// </summary>
        public long SendOneMessageQuickly(string Username, string Password, string SenderNumebr, string MessageBody, string ReciptionNumber) {
            SendOneMessageQuicklyRequest inValue = new SendOneMessageQuicklyRequest();
            inValue.Body = new SendOneMessageQuicklyRequestBody();
            inValue.Body.Username = Username;
            inValue.Body.Password = Password;
            inValue.Body.SenderNumebr = SenderNumebr;
            inValue.Body.MessageBody = MessageBody;
            inValue.Body.ReciptionNumber = ReciptionNumber;
            SendOneMessageQuicklyResponse retVal = ((TrezSmsServiceSoap)(this)).SendOneMessageQuickly(inValue);
            return retVal.Body.SendOneMessageQuicklyResult;
        }
    }
}

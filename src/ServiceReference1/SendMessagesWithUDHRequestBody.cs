namespace Nabz.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class SendMessagesWithUDHRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Username;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Passwod;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string SenderNumebr;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public Nabz.ServiceReference1.ArrayOfString MessageBody;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public Nabz.ServiceReference1.ArrayOfString ReciptionNumbers;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string UDH;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int Class;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public Nabz.ServiceReference1.ArrayOfLong UserMessageId;
        
        public SendMessagesWithUDHRequestBody() {
        }
        
        public SendMessagesWithUDHRequestBody(string Username, string Passwod, string SenderNumebr, Nabz.ServiceReference1.ArrayOfString MessageBody, Nabz.ServiceReference1.ArrayOfString ReciptionNumbers, string UDH, int Class, Nabz.ServiceReference1.ArrayOfLong UserMessageId) {
            this.Username = Username;
            this.Passwod = Passwod;
            this.SenderNumebr = SenderNumebr;
            this.MessageBody = MessageBody;
            this.ReciptionNumbers = ReciptionNumbers;
            this.UDH = UDH;
            this.Class = Class;
            this.UserMessageId = UserMessageId;
        }
    }
}

/*
 * Carries one simulated reply: either a data byte with type Value, or a reply kind such as Invalid
 * or Timeout with value 0.
 */
using DaliCommunication.Adapter;

namespace DaliCommunication.Adapter
{
    public class SimulatorAnswer
    {
        public Common.TypeReply type;
        public byte value;

        public SimulatorAnswer(byte value)
        {
            this.type = Common.TypeReply.Value;
            this.value = value;
        }
        public SimulatorAnswer(Common.TypeReply type)
        {
            this.type = type;
            this.value = 0;
        }
    }
}

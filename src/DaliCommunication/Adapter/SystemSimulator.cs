using System.Collections.Generic;

namespace DaliCommunication.Adapter
{
    /// <summary>
    /// Holds two separate groups of simulated devices: two-byte commands go to ballasts, three-byte
    /// commands to couplers.
    /// </summary>
    public class SystemSimulator
    {
        public List<DeviceTitelSymulator> couplerContainer;
        public List<DeviceTitelSymulator> ballastContainer;

        /// <summary>
        /// Each group is capped at 64 and gets short addresses 0..n-1; a count of 0 leaves that
        /// list null.
        /// </summary>
        public SystemSimulator(byte numberOfBallast, byte numberOfCoupler)
        {
            if (numberOfBallast > 0)
            {
                this.ballastContainer = new List<DeviceTitelSymulator>();
                if (numberOfBallast > 64)
                {
                    numberOfBallast = 64;
                }
                for (byte i = 0; i < numberOfBallast; i++)
                {
                    DeviceTitelSymulator device = new DeviceTitelSymulator(i);
                    ballastContainer.Add(device);
                }
            }

            if (numberOfCoupler > 0)
            {
                this.couplerContainer = new List<DeviceTitelSymulator>();
                if (numberOfCoupler > 64)
                {
                    numberOfCoupler = 64;
                }
                for (byte i = 0; i < numberOfCoupler; i++)
                {
                    DeviceTitelSymulator device = new DeviceTitelSymulator(i);
                    couplerContainer.Add(device);
                }
            }
        }


        /// <summary>
        /// Every device sees the command, even after a reply, so all keep their state in step.
        /// </summary>
        public SimulatorAnswer TwoByteCommand(byte highByte, byte lowByte)
        {
            SimulatorAnswer answer = null;
            if (this.ballastContainer == null)
                return new SimulatorAnswer(Common.TypeReply.Invalid);
            foreach (DeviceTitelSymulator device in ballastContainer)
            {
                SimulatorAnswer newAnswer = device.TwoByteCommand(highByte, lowByte);
                // One reply passes through; two or more non-null replies become Multi, like a bus
                // collision.
                if (answer == null)
                    answer = newAnswer;
                else
                    if (newAnswer != null)
                        answer = new SimulatorAnswer(Common.TypeReply.Multi);

            }
            // No reply or no ballasts give Invalid, so the result is never null.
            if (answer == null)
                answer = new SimulatorAnswer(Common.TypeReply.Invalid);

            return answer;
        }
        public SimulatorAnswer TreeByteCommand(byte highByte, byte lowByte, byte thirdByte)
        {
            SimulatorAnswer answer = null;
            // No couplers give Invalid without querying anything.
            if (this.couplerContainer == null)
                return new SimulatorAnswer(Common.TypeReply.Invalid);

            foreach (DeviceTitelSymulator device in couplerContainer)
            {
                SimulatorAnswer newAnswer = device.TreeByteCommand(highByte, lowByte, thirdByte);
                if (answer == null)
                    answer = newAnswer;
                else
                    if (newAnswer != null)
                        answer = new SimulatorAnswer(Common.TypeReply.Multi);

            }
            if (answer == null)
                answer = new SimulatorAnswer(Common.TypeReply.Invalid);

            return answer;
        }
    }
}

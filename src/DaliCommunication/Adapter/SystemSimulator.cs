using System.Collections.Generic;

namespace DaliCommunication.Adapter
{
    /// <summary>
    /// Holds the simulated devices of the bus: two-byte commands go to ballasts (control gear),
    /// three-byte commands to couplers and control devices.
    /// </summary>
    public class SystemSimulator
    {
        public List<DeviceTitelSymulator> couplerContainer;
        public List<DeviceTitelSymulator> ballastContainer;
        /// <summary>
        /// IEC 62386-103 control devices (a push-button coupler and an occupancy/light sensor);
        /// three-byte commands reach them together with the couplers.
        /// </summary>
        public List<DaliControlDevice.ControlDeviceSimulator> controlDeviceContainer;
        /// <summary>
        /// Device types of the simulated gear in turn: together every part 201..209 (device types
        /// 0..8) that has a page here, several to a gear as DALI-2 gear report them.
        /// </summary>
        static readonly byte[][] gearDeviceTypes = { new byte[] { 6 }, new byte[] { 0, 1, 2, 3 }, new byte[] { 4, 5, 7, 8 }, new byte[] { 6 } };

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
                    DeviceTitelSymulator device = new DeviceTitelSymulator(i, gearDeviceTypes[i % gearDeviceTypes.Length]);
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

            controlDeviceContainer = new List<DaliControlDevice.ControlDeviceSimulator>();
            controlDeviceContainer.Add(new DaliControlDevice.ControlDeviceSimulator(0));
            controlDeviceContainer.Add(new DaliControlDevice.ControlDeviceSimulator(1));
        }


        /// <summary>
        /// Every device sees the command, even after a reply, so all keep their state in step.
        /// No reply gives Timeout; replies merge as on the bus (see Merge).
        /// </summary>
        public SimulatorAnswer TwoByteCommand(byte highByte, byte lowByte)
        {
            SimulatorAnswer answer = null;
            if (this.ballastContainer == null)
                return new SimulatorAnswer(Common.TypeReply.Timeout);
            foreach (DeviceTitelSymulator device in ballastContainer)
            {
                SimulatorAnswer newAnswer = device.TwoByteCommand(highByte, lowByte);
                answer = Merge(answer, newAnswer);
            }
            // No reply gives Timeout, so the result is never null.
            if (answer == null)
                answer = new SimulatorAnswer(Common.TypeReply.Timeout);

            return answer;
        }
        public SimulatorAnswer TreeByteCommand(byte highByte, byte lowByte, byte thirdByte)
        {
            SimulatorAnswer answer = null;
            if (this.couplerContainer != null)
            {
                foreach (DeviceTitelSymulator device in couplerContainer)
                {
                    SimulatorAnswer newAnswer = device.TreeByteCommand(highByte, lowByte, thirdByte);
                    answer = Merge(answer, newAnswer);
                }
            }
            foreach (DaliControlDevice.ControlDeviceSimulator device in controlDeviceContainer)
            {
                answer = Merge(answer, device.TreeByteCommand(highByte, lowByte, thirdByte));
            }
            if (answer == null)
                answer = new SimulatorAnswer(Common.TypeReply.Timeout);

            return answer;
        }

        /// <summary>
        /// One reply passes through. Several equal values overlap on the bus into one valid frame
        /// (as YES answers do); different ones collide and read as Invalid.
        /// </summary>
        static SimulatorAnswer Merge(SimulatorAnswer answer, SimulatorAnswer newAnswer)
        {
            if (answer == null)
                return newAnswer;
            if (newAnswer == null)
                return answer;
            if (answer.type == Common.TypeReply.Value && newAnswer.type == Common.TypeReply.Value && answer.value == newAnswer.value)
                return answer;
            return new SimulatorAnswer(Common.TypeReply.Invalid);
        }
    }
}

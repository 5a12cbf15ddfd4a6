/*
 * Records a sequence of bus steps and runs each one against the SystemSimulator as soon as it is
 * added, keeping the reply beside it at the same index. Start empties both lists. Set appends a
 * step and its answer, so index i in sequenceBuffer matches index i in answerBuffer. GetAnswer and
 * the two event methods read back by that index: a step becomes the frame that was sent, and its
 * answer becomes an Answer, Invalid or Timeout event.
 */
using System.Collections.Generic;

namespace DaliCommunication.Adapter
{
    public class SequenceSimulator
    {
        public SystemSimulator simulator;
        public List<DaliSequenceStep> sequenceBuffer = new List<DaliSequenceStep>();
        public List<DaliSequenceStep> answerBuffer = new List<DaliSequenceStep>();

        public SequenceSimulator(SystemSimulator simulator)
        {
            this.simulator = simulator;
        }

        public void Start()
        {
            sequenceBuffer.Clear();
            answerBuffer.Clear();
        }

        public void Set(DaliSequenceStep step)
        {
            sequenceBuffer.Add(step);
            // The command reaches the simulated devices here, at Set time, so their state changes
            // in the order the steps are added. The index is the step's position; for example, the
            // third Set after Start gets index 2.
            answerBuffer.Add(MakeAnswer(step, (byte)(sequenceBuffer.Count - 1)));


        }

        DaliSequenceStep MakeAnswer(DaliSequenceStep step, byte index)
        {
            SimulatorAnswer answer=null;
            DaliSequenceStep answerStep = new DaliSequenceStep();
            answerStep.port = step.port;
            // param_0 of a step holds its command type. Other types get no answer step, so
            // answerBuffer keeps null at that index and GetAnswerDaliEvent returns null for it.
            switch ((TypeDaliSequenceCommandType)step.param_0)
            {
                case TypeDaliSequenceCommandType.TwoByte:
                    answer = this.simulator.TwoByteCommand(step.param_1, step.param_2);
                    answerStep.type = TypeDaliSequenceStepType.Answer;
                    answerStep.param_0 = index;
                    // SystemSimulator turns a missing reply into Timeout, so answer is set here.
                    // The reply kind goes in param_1 and its byte in param_2, where
                    // GetAnswerDaliEvent reads them back.
                    answerStep.param_1 = (byte)answer.type;
                    answerStep.param_2 = answer.value;
                    return answerStep;
                case TypeDaliSequenceCommandType.ThreeByte:
                    answer = this.simulator.TreeByteCommand(step.param_1, step.param_2, step.param_3);
                    answerStep.type = TypeDaliSequenceStepType.Answer;
                    answerStep.param_0 = index;
                    answerStep.param_1 = (byte)answer.type;
                    answerStep.param_2 = answer.value;
                    return answerStep;
            }
            return null;
        }

        public DaliSequenceStep GetAnswer(byte index)
        {
            // index must be below the number of Set calls since Start, or the list throws.
            return answerBuffer[index];
        }

        public DaliEvent GetStepDaliEvent(byte port, byte index)
        {
            DaliSequenceStep step = sequenceBuffer[index];
            if (step==null)
            {
                return null;
            }
            switch ((TypeDaliSequenceCommandType)step.param_0)
            {
                case TypeDaliSequenceCommandType.TwoByte:
                    // Rebuilds the sent frame from the stored bytes. The port comes from the
                    // caller, not from the step.
                    DaliEvent receiveEvent = new DaliEvent(step.param_1, step.param_2);
                    receiveEvent.FlagPort = port;
                    receiveEvent.delta = 38;
                    return receiveEvent;
                case TypeDaliSequenceCommandType.ThreeByte:
                    receiveEvent = new DaliEvent(step.param_1, step.param_2, step.param_3);
                    receiveEvent.FlagPort = port;
                    receiveEvent.delta = 38;
                    return receiveEvent;
            }
            return null;
        }

        public DaliEvent GetAnswerDaliEvent(byte port, byte index)
        {
            DaliSequenceStep answer = answerBuffer[index];
            if (answer == null)
            {
                return null;
            }

            // param_1 holds the reply kind written by MakeAnswer. Only a Value carries a data
            // byte, which goes into b0.
            switch ((Common.TypeReply)answer.param_1)
            {
                case Common.TypeReply.Value:
                    DaliEvent receiveEvent = new DaliEvent(TypeDaliEventType.Answer);
                    receiveEvent.b0 = answer.param_2;
                    receiveEvent.FlagPort = port;
                    receiveEvent.delta = 15;
                    return receiveEvent;
                case Common.TypeReply.Invalid:
                    receiveEvent = new DaliEvent(TypeDaliEventType.Invalid);
                    receiveEvent.FlagPort = port;
                    receiveEvent.delta = 15;
                    return receiveEvent;
                case Common.TypeReply.Timeout:
                    receiveEvent = new DaliEvent(TypeDaliEventType.Timeout);
                    receiveEvent.FlagPort = port;
                    receiveEvent.delta = 20;
                    return receiveEvent;
            }
            return null;
        }
    }
}

using System;
using System.Text;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// IQP Control Protocol
    /// </summary>
    public class IqpFramingControl : FramingStuffs, IFraming
    {
        /// <summary>  Control  protocol reformed data</summary>
        private ControlFrameData _ControlData;

        private ControlEventArgs _ControlEArgs;

        #region implementation of IFraming

        /// <summary>
        /// NewFrame event 처리
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;
        /// <summary>
        /// FramingData 설정/get
        /// </summary>
        public IFramingData FramingData { get => _ControlData;  set => _ControlData = (ControlFrameData) value; }
        /// <summary>
        /// State machine initialization method
        /// </summary>
        public void InitStateMachine()
        {
            // Data stays null until ResetStateMachine calls Clear. Appending a char to a null
            // string still gives a one-character string.
            _ControlData = new ControlFrameData();
            // These args wrap the live buffer. The event itself is raised with separate args that
            // hold a clone.
            _ControlEArgs = new ControlEventArgs(_ControlData);
        }
        /// <summary>
        /// State machine reset method
        /// </summary>
        public void ResetStateMachine()
        {
            // Reset only empties Data. There is no state to rewind, because a control frame is a
            // single field.
            _ControlData.Clear();
        }
        /// <summary>
        /// Data stream processing method
        /// </summary>
        /// <param name="dataByte"></param>
        /// <returns>Does it receive the end of a frame</returns>
        public bool ProcessStream(char dataByte)
        {
            // Either '\r' or '|' ends the message. A control payload therefore cannot contain '|',
            // and "OK|" raises "OK".
            if (dataByte == '\r' || dataByte == '|')
            {
                _ControlEArgs.ControlMessage = _ControlData;

                // Data is not cleared after the event. Unless ResetStateMachine runs, the next
                // characters append to the same text.
                OnNewFrame?.Invoke(this, new ControlEventArgs(_ControlData.Clone()));
                return false;
            }
            else
                _ControlData.Data += dataByte;

            return true;
        }

        /// <summary>
        /// 프로토콜 데이터로 변환
        /// </summary>
        /// <param name="frameData"></param>
        /// <returns></returns>
        public string CreateFrame(IFramingData frameData)
        {
            ControlFrameData newControlData = (ControlFrameData) frameData;
            
            // The Header constant holds this same text, so the two must stay in step.
            string result = "IQP|0";
            result += '|';
            // For Data "OK" the result is "IQP|0|OK\r\n". A '|' inside Data would end the message
            // early when the frame is read back.
            result += newControlData.Data;
            result += "\r\n";
            return result;
        }

        /// <summary>
        /// 프로토콜 데이터로 변환
        /// </summary>
        /// <param name="frameData"></param>
        /// <returns></returns>
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            // UTF-8 is used to match the other IQP framings. The dummy argument only tells the
            // overloads apart.
            return Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }
        public System.Collections.ObjectModel.Collection<IFraming> ChildFramings => null;
        #endregion
    }

    /// <summary>
    /// Control frame data
    /// </summary>
    public class ControlFrameData : IFramingData
    {
        /// <summary>
        /// 레코드명
        /// </summary>
        public const string Header = "IQP|0";
        /// <summary>
        /// 데이터
        /// </summary>
        public string Data { get => _Data;  set => _Data = value; }
        string _Data;
        /// <summary>
        /// 데이터 초기화
        /// </summary>
        public void Clear()
        {
            Data = "";
        }

        /// <summary>
        /// 데이터 복사본 생성
        /// </summary>
        /// <returns></returns>
        public ControlFrameData Clone()
        {
            // A new object is made each time, so every raised event holds its own Data.
            ControlFrameData result = new ControlFrameData();
            result.Data = Data;
            return result;
        }
    }

    /// <summary>
    /// IQP control event argument
    /// </summary>
    public class ControlEventArgs : NewFrameEventArgs
    {
        private ControlFrameData _control;

        /// <summary>
        /// Control 데이터로 생성
        /// </summary>
        /// <param name="controlmsg"></param>
        public ControlEventArgs(IFramingData controlmsg) : base(controlmsg)
        {
            // Passing any type other than ControlFrameData makes this cast throw
            // InvalidCastException.
            _control = (ControlFrameData) controlmsg;
        }
        /// <summary>
        /// 프레임 데이터 설정/get
        /// </summary>
        public ControlFrameData ControlMessage { get => _control; set => _control = value; }
    }
}

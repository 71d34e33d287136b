using System;

namespace RalviRia
{
    /// <summary>
    /// One message of the live stream: a time and a quaternion. A negative Time carries a
    /// TransmitMsgType instead.
    /// </summary>
    [Serializable]
    public class QuatMessage
    {
        public double Time, q0, q1, q2, q3;
    }
}

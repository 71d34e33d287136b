namespace App
{
    using ns_quaternion;

    /// <summary>
    /// One record of a playback data file: its time and its quaternion.
    /// </summary>
    public sealed class ProbeRecord
    {
        public double Time;
        public Quaternion Quaternion = new Quaternion();
    }

    /// <summary>
    /// The values of one converter representation: three Euler angles, four quaternion
    /// components, axis and angle, or the nine DCM entries row by row.
    /// </summary>
    public sealed class AxisInputGroup
    {
        public double[] Values;

        public AxisInputGroup(ConvertList kind)
        {
            switch (kind)
            {
                case ConvertList.EulerAngles:
                    Values = new double[3];
                    break;
                case ConvertList.DCM:
                    Values = new double[9];
                    break;
                default:
                    Values = new double[4];
                    break;
            }
        }
    }
}

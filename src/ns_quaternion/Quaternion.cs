using System.CodeDom.Compiler;

namespace ns_quaternion
{
	//\addtogroup Quaternion*/
	/** \brief possible conversion representations
	* 
	* This enumeration lists the rotation representations available for conversion.
	* */
	public enum ConvertList : int
	{
		EulerAngles=0,
		Quaternion=1,
		AngleAxis=2,
		DCM=3,
		/// <summary>
		/// MakeSelection follows the four representations and does not name one itself.
		/// </summary>
		MakeSelection=4
	};

	/** \brief possible Euler angle rotation sequence
	* 
	* All possible Euler angle rotation sequence 
	* enumerated based on Matlab sequence predefined in:
	* <a href="http://www.mathworks.de/help/aeroblks/customvariablemassobjectforcesandmoments.html">Matlab custom variable mass object</a>)
	* */
	public enum RotationOrder : int
	{
		/// <summary>
		/// Values 0 to 5 use three distinct axes; 6 to 11 repeat the first axis.
		/// </summary>
		Xyz=0,
		Yzx=1,
		Zxy=2,
		Zyx=3,
		Yxz=4,
		Xzy=5,
		Xyx=6,
		Xzx=7,
		Yxy=8,
		Yzy=9,
		Zxz=10,
		Zyz=11
	}
		
	/// <summary>
	/// The interval an angle is wrapped into: 0..360, -180..180, or folded back into -90..90.
	/// </summary>
	public enum AngleRange : int
	{
		Positive=0,
		Symmetric=1,
		Folded=2
	}

	//\} group Quaternion Data
}

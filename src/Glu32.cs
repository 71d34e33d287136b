/*
 * Declares integer-backed enums for primitive modes, edge flag states and contour types, plus
 * delegate signatures for callbacks that receive native pointers, error codes or coordinate
 * arrays.
 */
using System;

using System.CodeDom.Compiler;

namespace App
{
	/// <summary>
	/// Values are explicit, so an int from 0 to 4 casts directly to a member; any other int casts
	/// to an unnamed value.
	/// </summary>
	public enum PrimitiveMode : int
	{
		Triangles=0,
		TriangleStrip=1,
		TriangleFan=2,
		Lines=3,
		LineLoop=4
	};

	public enum EdgeFlagState : int
	{
		Off=0,
		On=1,
		/// <summary>
		/// Angles are given and returned in degrees.
		/// </summary>
		Degrees=0
	};

	//Callback:
	public delegate void CombineCallback(double[] coords, System.IntPtr vertexData, float[] weight, double[] outData);

	//Callback:
	public delegate void UserDataCallback(System.IntPtr userData);

	//Callback:
	public delegate void ErrorCallback(uint error);

	/// <summary>
	/// Boundary, Interior and Exterior take the explicit values 0 to 2.
	/// </summary>
	public enum ContourType : int
	{
		Boundary=0,
		Interior=1,
		Exterior=2
	};

	//Callback:
	public delegate void BeginCallback(uint mode);

	//Callback:
	public delegate void VertexCallback(System.IntPtr data);

	//Callback:
	public delegate void ErrorWithDataCallback(uint error, System.IntPtr userData);

	//Callback:
	public delegate void CombineWithDataCallback(double[] coords, System.IntPtr vertexData, float[] weight, double[] outData, System.IntPtr userData);
}

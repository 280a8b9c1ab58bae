using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the Rect Constructor block based on motor Unity Editor v. 3.5.7
	/// <code>
	/// Rect Do
	/// 
	/// Rect Constructor
	/// 
	/// Summary:
	///	Constructs a new instance of Rect class with the specified values.
	///	
	/// Description:
	///	Constructs a new instance of Rect class with the specified values.
	///	
	///	Parameters:
	///	left
	///	top
	///	width
	///	height
	/// 
	/// Returns:
	///	Rect objects. Returns an instance of Rect
	/// </code>
	/// </summary>
	[VisualLogicBlockDescription("Rect Constructor\r\n\r\nInput parameters:\r\n - left (Single)\r\n - top (Single)\r\n - width (Single)\r\n - height (Single)\r\n\r\nOutput parameters:\r\n - left (Single)\r\n - top (Single)\r\n - width (Single)\r\n - height (Single)\r\n - result (Instance of Rect)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Rect", ParentName = "Rect Create")]
	public class RectConstructor : LogicBlock
	{

		/// <summary>
		/// Input variable of type Single, used for constructor Parameters.
		/// </summary>
		public Variable	leftIn;
		/// <summary>
		/// Output variable of type Single, used for constructor Parameters.
		/// </summary>
		public Variable	leftOut;
		/// <summary>
		/// Input variable of type Single, used for constructor Parameters.
		/// </summary>
		public Variable	topIn;
		/// <summary>
		/// Output variable of type Single, used for constructor Parameters.
		/// </summary>
		public Variable	topOut;
		/// <summary>
		/// Input variable of type Single, used for constructor Parameters.
		/// </summary>
		[Parameter(VariableType.NUMBER, typeof(float),Name = "width")]
		public Variable	widthIn;
		/// <summary>
		/// Output variable of type Single, used for constructor Parameters.
		/// </summary>
		[Parameter(VariableType.STRING, typeof(float),Name = "width")]
		public Variable	widthOut;
		/// <summary>
		/// Input variable of type Single, used for constructor Parameters.
		/// </summary>
		[Parameter(VariableType.NUMBER, typeof(float),Name = "height")]
		public Variable	heightIn;
		/// <summary>
		/// Output variable of type Single, used for constructor Parameters.
		/// </summary>
		[Parameter(VariableType.STRING, typeof(float),Name = "height")]
		public Variable	heightOut;
		/// <summary>
		/// Output variable of type Rect	
		/// </summary>
		public Variable result;
		/// <summary>
		/// Output variable of type String used to display an error message using an Text Display block.
		/// </summary>
		[Parameter(VariableType.STRING, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
			
		/// <summary>
		/// This method initialize all members for this building block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// The catch fires Error by name, so this registration must keep that exact string.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		/// <summary>
		/// Main method to be called at runtime to execute all main functionality of this Building Block.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// Create a Rect type			 
			try
			{
				///
				/// Constructor of class Rect 
				///
				result.Value = new Rect((float)leftIn.Value, (float)topIn.Value, (float)widthIn.Value, (float)heightIn.Value);
				// This line is reached only if all four inputs unboxed as floats. A boxed int or
				// double throws into the catch before result is written.
				leftOut.Value = leftIn.Value;
				topOut.Value = topIn.Value;
				widthOut.Value = widthIn.Value;
				heightOut.Value = heightIn.Value;

				// This call is inside the try, so an exception raised from it is also caught and
				// reported through Error.
				ActivateTrigger();
			}
			catch
			{			
				// The bare catch takes every exception type, so each failure gets this same
				// message. When a cast failed, result keeps its previous value.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}

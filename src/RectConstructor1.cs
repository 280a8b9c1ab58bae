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
	///	Constructs a new instance of Rect class as a copy of the source Rect.
	///	
	/// Description:
	///	Constructs a new instance of Rect class as a copy of the source Rect.
	///	
	///	Parameters:
	///	source
	/// 
	/// Returns:
	///	Rect objects. Returns an instance of Rect
	/// </code>
	/// </summary>
	[VisualLogicBlockDescription("Rect Constructor\r\n\r\nInput parameters:\r\n - source (Rect)\r\n\r\nOutput parameters:\r\n - source (Rect)\r\n - result (Instance of Rect)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Rect", ParentName = "Rect Create")]
	public class RectConstructor1 : LogicBlock
	{
		/// <summary>
		/// Input variable of type Rect used as argument for copy constructor.
		/// </summary>
		public Variable	 sourceIn;
		/// <summary>
		/// Output variable of type Rect used as argument for copy constructor.
		/// </summary>
		public Variable	 sourceOut;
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
				result.Value = new Rect((Rect)sourceIn.Value);
				// A Rect is copied by value, so the result matches the source field for field.
				// This line is reached only if sourceIn held a boxed Rect.
				sourceOut.Value = sourceIn.Value;

				// This call is inside the try, so an exception raised from it is also caught and
				// reported through Error.
				ActivateTrigger();
			}
			catch
			{			
				// Every failure, including a null or non-Rect source, gets this one message, and
				// result is not written when the cast failed.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}

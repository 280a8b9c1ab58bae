using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the Ray Constructor block based on motor Unity Editor v. 3.5.7
	/// <code>
	/// Ray Do
	/// 
	/// Ray Constructor
	/// 
	/// Summary:
	///	Creates a ray starting at origin along direction.
	///	
	/// Description:
	///	Creates a ray starting at origin along direction.
	///	
	///	Parameters:
	///	origin
	///	direction
	/// 
	/// Returns:
	///	ray. Returns an instance of Ray
	/// </code>
	/// </summary>
	[VisualLogicBlockDescription("Ray Constructor\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - result (Instance of Ray)\r\n - errorMessage (String)\r\n")]
	[VisualLogicBlock("Instance", "UnityEngine/Ray", ParentName = "Ray Create")]
	public class RayConstructor : LogicBlock
	{

		/// <summary>
		/// Input variable of type Vector3, used for constructor Parameters.
		/// </summary>
		public Variable	 originIn;
		/// <summary>
		/// Output variable of type Vector3, used for constructor Parameters.
		/// </summary>
		public Variable	 originOut;
		/// <summary>
		/// Input variable of type Vector3, used for constructor Parameters.
		/// </summary>
		public Variable	 directionIn;
		/// <summary>
		/// Output variable of type Vector3, used for constructor Parameters.
		/// </summary>
		public Variable	 directionOut;
		/// <summary>
		/// Output variable of type Ray	
		/// </summary>
		[Parameter(VariableType.OBJECT,typeof(Ray),Name = "result")]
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
			/// Create a Ray type			 
			try
			{
				///
				/// Constructor of class Ray 
				///
				result.Value = new Ray((Vector3)originIn.Value, (Vector3)directionIn.Value);
				// The Ray normalizes direction but directionOut echoes the raw input. Direction
				// (0, 0, 5) gives result.direction (0, 0, 1) while directionOut stays (0, 0, 5).
				originOut.Value = originIn.Value;
				directionOut.Value = directionIn.Value;

				// This call is inside the try, so an exception raised from it is also caught and
				// reported through Error.
				ActivateTrigger();
			}
			catch
			{			
				// Every failure, including an input that is not a boxed Vector3, gets this one
				// message, and result is not written when a cast failed.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}

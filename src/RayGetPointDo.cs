using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the Ray.GetPoint block based on motor Unity Editor v. 3.5.7
	/// <code>
	/// Ray Do
	/// 
	/// Ray.GetPoint()
	/// 
	/// Summary:
	///	Returns a point at distance units along the ray (Read Only).
	///	
	/// Description:
	///	Returns a point at distance units along the ray (Read Only).
	///	
	///	Parameters:
	///	distance
	/// 
	/// Returns:
	///	A point at distance units along the ray. Returns an instance of Vector3
	/// </code>
	/// </summary>
	[VisualLogicBlock("GetPoint", "UnityEngine/Ray", ParentName = "Ray Do")]
	[VisualLogicBlockDescription("Ray.GetPoint()\r\n\r\nInput parameters:\r\n - Ray Instance (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - distance (Single)\r\n - result (Vector3)\r\n")]
	public class RayGetPointDo : LogicBlock
	{
		/// <summary>
		/// This is the RayIn input variable of type Ray, used for object instance.
		/// </summary>
		public Variable RayIn;		
		/// <summary>
		/// Input variable of type Single, used for methods or functions Parameters.
		/// </summary>
		public Variable	distanceIn;
		/// <summary>
		/// Output variable of type Single, used for methods or functions Parameters.
		/// </summary>
		public Variable	distanceOut;
		/// <summary>
		/// Output variable of type Vector3	
		/// </summary>
		[Parameter(VariableType.OBJECT,typeof(Vector3),Name = "result")]
		public Variable result;
		
		/// <summary>
		/// This method initialize all members for this building block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		/// <summary>
		/// Main method to be called at runtime to execute all main functionality of this Building Block.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// 
			/// Create a Ray type and cast input variables.
			///
			Ray rayObjInstance = (Ray) RayIn.Value;
	 
			///
			///Execute class method from Ray 
			///
			result.Value = rayObjInstance.GetPoint((float)distanceIn.Value);
	 
			// GetPoint returns origin plus the unit direction times distance. With origin (1, 0,
			// 0), direction (0, 0, 2) stored as (0, 0, 1), and distance 3, the result is (1, 0,
			// 3). A negative distance points backwards, and a zero direction always gives the
			// origin.
			distanceOut.Value = distanceIn.Value;
			
			// No Error trigger exists, so a failed cast of RayIn or distanceIn throws out of In
			// before this line.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/// <summary>
		/// This property returns the value if false or true for custom triggers be use or not.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}

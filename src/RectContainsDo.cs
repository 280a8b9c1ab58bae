using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the Rect.Contains block based on motor Unity Editor v. 3.5.7
	/// <code>
	/// Rect Do
	/// 
	/// Rect.Contains()
	/// 
	/// Summary:
	///	Returns true if the x and y components of point is a point inside this rectangle.
	///	
	/// Description:
	///	Returns true if the x and y components of point is a point inside this rectangle.
	///	
	///	Parameters:
	///	point
	/// 
	/// Returns:
	///	True if the point is inside the specified rectangle Returns an instance of [System.Boolean]
	/// </code>
	/// </summary>
	[VisualLogicBlockDescription("Rect.Contains()\r\n\r\nInput parameters:\r\n - Rect Instance (Rect)\r\n - point (Vector2)\r\n\r\nOutput parameters:\r\n - point (Vector2)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("Contains", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectContainsDo : LogicBlock
	{
		/// <summary>
		/// This is the RectIn input variable of type Rect, used for object instance.
		/// </summary>
		public Variable RectIn;		
		/// <summary>
		/// Input variable of type Vector2, used for methods or functions Parameters.
		/// </summary>
		public Variable	pointIn;
		/// <summary>
		/// Output variable of type Vector2, used for methods or functions Parameters.
		/// </summary>
		public Variable	pointOut;
		/// <summary>
		/// Output variable of type System.Boolean	
		/// </summary>
		[Parameter(VariableType.BOOLEAN, typeof(bool), Name = "result")]
		public Variable result;
		
		/// <summary>
		/// This method initialize all members for this building block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// The true outcome fires through the parameterless ActivateTrigger call and the false
			// one by the name "FALSE". That name must match this registration.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		/// <summary>
		/// Main method to be called at runtime to execute all main functionality of this Building Block.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// 
			/// Create a Rect type and cast input variables.
			///
			Rect rectObjInstance = (Rect) RectIn.Value;
	 
			///
			///Execute class method from Rect 
			///
			result.Value = rectObjInstance.Contains((Vector2)pointIn.Value);
	 
			pointOut.Value = pointIn.Value;

			// Contains tests a half-open area. Rect(0, 0, 10, 10) holds (0, 0) and (5, 9.5) but
			// not (10, 5). A Rect with negative width or height holds no point.
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}		
	}
}

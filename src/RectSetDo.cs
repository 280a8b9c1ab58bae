using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the Rect.Set block based on motor Unity Editor v. 3.5.7
	/// <code>
	/// Rect Do
	/// 
	/// Rect.Set()
	/// 
	/// Summary:
	///	Set components of an existing Rect.
	///	
	/// Description:
	///	Set components of an existing Rect.
	///	
	///	Parameters:
	///	left
	///	top
	///	width
	/// height
	/// </code>
	/// </summary>
	[VisualLogicBlockDescription("Rect.Set()\r\n\r\nInput parameters:\r\n - Rect Instance (Rect)\r\n - left (Single)\r\n - top (Single)\r\n - width (Single)\r\n - height (Single)\r\n\r\nOutput parameters:\r\n - left (Single)\r\n - top (Single)\r\n - width (Single)\r\n - height (Single)\r\n")]
	[VisualLogicBlock("Set", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectSetDo : LogicBlock
	{
		/// <summary>
		/// This is the RectIn input variable of type Rect, used for object instance.
		/// </summary>
		public Variable RectIn;
		/// <summary>
		/// Input variable of type Single, used for methods or functions Parameters.
		/// </summary>
		public Variable	leftIn;
		/// <summary>
		/// Output variable of type Single, used for methods or functions Parameters.
		/// </summary>
		public Variable	leftOut;
		/// <summary>
		/// Input variable of type Single, used for methods or functions Parameters.
		/// </summary>
		public Variable	topIn;
		/// <summary>
		/// Output variable of type Single, used for methods or functions Parameters.
		/// </summary>
		public Variable	topOut;
		/// <summary>
		/// Input variable of type Single, used for methods or functions Parameters.
		/// </summary>
		[Parameter(VariableType.NUMBER, typeof(float),Name = "width")]
		public Variable	widthIn;
		/// <summary>
		/// Output variable of type Single, used for methods or functions Parameters.
		/// </summary>
		[Parameter(VariableType.STRING, typeof(float),Name = "width")]
		public Variable	widthOut;
		/// <summary>
		/// Input variable of type Single, used for methods or functions Parameters.
		/// </summary>
		[Parameter(VariableType.NUMBER, typeof(float),Name = "height")]
		public Variable	heightIn;
		/// <summary>
		/// Output variable of type Single, used for methods or functions Parameters.
		/// </summary>
		[Parameter(VariableType.STRING, typeof(float),Name = "height")]
		public Variable	heightOut;	
		/// <summary>
		/// Output variable of type Rect	
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// This method initialize all members for this building block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Only Exit is registered, so a failed cast throws out of In and no trigger fires.
			RegisterOutputTrigger("Exit");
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
			rectObjInstance.Set( (float)leftIn.Value, (float)topIn.Value, (float)widthIn.Value, (float)heightIn.Value);
	 
			// Rect.Set overwrites all four fields, so the result does not depend on the old
			// contents of RectIn: Set(1, 2, 3, 4) gives x 1, y 2, width 3, height 4. RectIn must
			// still unbox as a Rect, and each number must unbox as a float.
			leftOut.Value = leftIn.Value;
			topOut.Value = topIn.Value;
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			// rectObjInstance is an unboxed copy. RectIn still holds the old Rect, and only result
			// carries the new one.
			result.Value = rectObjInstance;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		/// <summary>
		/// This property returns the value if false or TRUE for custom triggers be use or not.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}

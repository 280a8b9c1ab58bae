using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the Rect.MinMaxRect block based on motor Unity Editor v. 3.5.7
	/// <code>
	/// Rect Do
	/// 
	/// Rect.MinMaxRect()
	/// 
	/// Summary:
	///	Creates a new rectangle, using the specified values. The right and bottom values will be stored as provided.
	///	
	/// Description:
	///	Constructs a new instance of Rect class with the specified values, without ensuring that width and height are nonnegative.
	///	
	///	Parameters:
	///	left
	///	top
	///	right
	///	bottom
	/// 
	/// Returns:
	///	The new Rect instance, using the specified values.Returns an instance of Rect
	/// </code>
	/// </summary>
	[VisualLogicBlockDescription("Rect.MinMaxRect()\r\n\r\nInput parameters:\r\n - left (Single)\r\n - top (Single)\r\n - right (Single)\r\n - bottom (Single)\r\n\r\nOutput parameters:\r\n - left (Single)\r\n - top (Single)\r\n - right (Single)\r\n - bottom (Single)\r\n - result (Rect)\r\n")]
	[VisualLogicBlock("MinMaxRect", "UnityEngine/Rect", ParentName = "Rect Do")]
	public class RectMinMaxRectDo : LogicBlock
	{
		/// <summary>
		/// Input variable of type Single, used for struct constructor Parameters.
		/// </summary>
		public Variable	leftIn;
		/// <summary>
		/// Output variable of type Single, used for struct constructor Parameters.
		/// </summary>
		public Variable	leftOut;
		/// <summary>
		/// Input variable of type Single, used for struct constructor Parameters.
		/// </summary>
		public Variable	topIn;
		/// <summary>
		/// Output variable of type Single, used for struct constructor Parameters.
		/// </summary>
		public Variable	topOut;
		/// <summary>
		/// Input variable of type Single, used for struct constructor Parameters.
		/// </summary>
		public Variable	rightIn;
		/// <summary>
		/// Output variable of type Single, used for struct constructor Parameters.
		/// </summary>
		public Variable	rightOut;
		/// <summary>
		/// Input variable of type Single, used for struct constructor Parameters.
		/// </summary>
		public Variable	bottomIn;
		/// <summary>
		/// Output variable of type Single, used for struct constructor Parameters.
		/// </summary>
		public Variable	bottomOut;
		/// <summary>
		/// Output variable of type Rect	
		/// </summary>
		public Variable result;
		
		/// <summary>
		/// This method initialize all members for this building block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Only Exit is registered, so there is no error path. A failed input cast throws out
			// of In and no trigger fires.
			RegisterOutputTrigger("Exit");
		}
		/// <summary>
		/// Main method to be called at runtime to execute all main functionality of this Building Block.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// 
			///Execute class method from Rect 
			///
			result.Value = Rect.MinMaxRect((float)leftIn.Value, (float)topIn.Value, (float)rightIn.Value, (float)bottomIn.Value);
	 
			// Width is right minus left and height is bottom minus top: left 1, top 2, right 5,
			// bottom 8 gives x 1, y 2, width 4, height 6. The Rect is built before these echoes
			// are written, so if any input cast throws, none of the outputs change.
			leftOut.Value = leftIn.Value;
			topOut.Value = topIn.Value;
			rightOut.Value = rightIn.Value;
			bottomOut.Value = bottomIn.Value;

			// Exit fires first, then the custom triggers, and both happen only after every output
			// has been written.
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

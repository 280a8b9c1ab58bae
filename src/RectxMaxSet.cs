using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets xMax (Single) property of Rect
	/// </summary>
	[VisualLogicBlock("xMax", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets xMax (Single) property of Rect")]
	public class RectxMaxSet : LogicBlock
	{
		/// <summary>
		/// Rect that will used to retrieve property from.
		/// </summary>
		public Variable	RectIn;
		/// <summary>
		/// xMax (Single) variable.
		/// </summary>
		public Variable	xMaxIn;
		
		/// <summary>
		/// Rect output
		/// </summary>
		public Variable	RectOut;

		/// <summary>
		/// Error Message
		/// </summary>
		[Parameter(VariableType.STRING, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// This method will setup the input and output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// xMax (Single) set method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// Create a Rect type
			Rect source =(Rect) RectIn.Value;
						
			// Moving xMax keeps x fixed and changes only width: x 2, width 5 with xMax 10 gives
			// width 8. A value below x leaves a negative width.
			source.xMax = (float) xMaxIn.Value;	

			// source is an unboxed copy, so RectIn keeps the old value and only RectOut carries
			// the change.
			RectOut.Value = source;
						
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

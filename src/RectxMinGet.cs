using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return xMin (Single) property of Rect
	/// </summary>
	[VisualLogicBlockDescription("Return xMin (Single) property of Rect")]
	[VisualLogicBlock("xMin", "UnityEngine/Rect", ParentName = "Rect Get")]
	public class RectxMinGet : LogicBlock
	{
		/// <summary>
		/// Rect that will used to retrieve property from.
		/// </summary>
		public Variable	RectIn;
		/// <summary>
		/// xMin (Single) variable.
		/// </summary>
		public Variable	xminOut;

		/// <summary>
		/// This method will setup the input and output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// xMin (Single) go get method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{						
			// Unboxes a copy of the Rect. A null input or a value that is not a Rect throws here,
			// before any output is written or any trigger fires.
			Rect source =(Rect) RectIn.Value;
			// xMin is the same as x: a Rect at x 3 with width 5 gives 3.
			xminOut.Value = source.xMin;
			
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

using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return yMin (Single) property of Rect
	/// </summary>
	[VisualLogicBlockDescription("Return yMin (Single) property of Rect")]
	[VisualLogicBlock("yMin", "UnityEngine/Rect", ParentName = "Rect Get")]
	public class RectyMinGet : LogicBlock
	{
		/// <summary>
		/// Rect that will used to retrieve property from.
		/// </summary>
		public Variable	RectIn;
		/// <summary>
		/// yMin (Single) variable.
		/// </summary>
		public Variable	yminOut;

		/// <summary>
		/// This method will setup the input and output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// yMin (Single) go get method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{						
			// Unboxes a copy of the Rect. A null input or a value that is not a Rect throws here,
			// before any output is written or any trigger fires.
			Rect source =(Rect) RectIn.Value;
			// yMin is the same as y: a Rect at y 2 with height 6 gives 2.
			yminOut.Value = source.yMin;
			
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

using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return yMax (Single) property of Rect
	/// </summary>
	[VisualLogicBlockDescription("Return yMax (Single) property of Rect")]
	[VisualLogicBlock("yMax", "UnityEngine/Rect", ParentName = "Rect Get")]
	public class RectyMaxGet : LogicBlock
	{
		/// <summary>
		/// Rect that will used to retrieve property from.
		/// </summary>
		public Variable	RectIn;
		/// <summary>
		/// yMax (Single) variable.
		/// </summary>
		public Variable	ymaxOut;

		/// <summary>
		/// This method will setup the input and output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// yMax (Single) go get method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{						
			// Unboxes a copy of the Rect. A null input or a value that is not a Rect throws here,
			// before any output is written or any trigger fires.
			Rect source =(Rect) RectIn.Value;
			// yMax is y plus height: y 1 with height 4 gives 5. With a negative height it is
			// smaller than yMin.
			ymaxOut.Value = source.yMax;
			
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

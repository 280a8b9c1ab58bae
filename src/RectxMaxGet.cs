using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return xMax (Single) property of Rect
	/// </summary>
	[VisualLogicBlockDescription("Return xMax (Single) property of Rect")]
	[VisualLogicBlock("xMax", "UnityEngine/Rect", ParentName = "Rect Get")]
	public class RectxMaxGet : LogicBlock
	{
		/// <summary>
		/// Rect that will used to retrieve property from.
		/// </summary>
		public Variable	RectIn;
		/// <summary>
		/// xMax (Single) variable.
		/// </summary>
		public Variable	xmaxOut;

		/// <summary>
		/// This method will setup the input and output triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		/// <summary>
		/// xMax (Single) go get method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{						
			// Unboxes a copy of the Rect. A null input or a value that is not a Rect throws here,
			// before any output is written or any trigger fires.
			Rect source =(Rect) RectIn.Value;
			// xMax is x plus width: x 2 with width 5 gives 7. With a negative width it is smaller
			// than xMin.
			xmaxOut.Value = source.xMax;
			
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

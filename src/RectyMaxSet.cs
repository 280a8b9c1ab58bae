using System;
using System.Linq;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets yMax (Single) property of Rect
	/// </summary>
	[VisualLogicBlockDescription("Sets yMax (Single) property of Rect")]
	[VisualLogicBlock("yMax", "UnityEngine/Rect", ParentName = "Rect Set")]
	public class RectyMaxSet : LogicBlock
	{
		/// <summary>
		/// Rect that will used to retrieve property from.
		/// </summary>
		public Variable	RectIn;
		/// <summary>
		/// yMax (Single) variable.
		/// </summary>
		public Variable	yMaxIn;
		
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
		/// yMax (Single) set method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// Create a Rect type
			Rect source =(Rect) RectIn.Value;
						
			// Moving yMax keeps y fixed and changes only height: y 2, height 5 with yMax 10 gives
			// height 8. A value below y leaves a negative height.
			source.yMax = (float) yMaxIn.Value;	
			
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

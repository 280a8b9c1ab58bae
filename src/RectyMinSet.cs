using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets yMin (Single) property of Rect
	/// </summary>
	[VisualLogicBlock("yMin", "UnityEngine/Rect", ParentName = "Rect Set")]
	[VisualLogicBlockDescription("Sets yMin (Single) property of Rect")]
	public class RectyMinSet : LogicBlock
	{
		/// <summary>
		/// Rect that will used to retrieve property from.
		/// </summary>
		public Variable	RectIn;
		/// <summary>
		/// yMin (Single) variable.
		/// </summary>
		public Variable	yMinIn;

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
		/// yMin (Single) set method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// Create a Rect type
			Rect source =(Rect) RectIn.Value;
						
			// Moving yMin keeps yMax fixed and changes height: y 0, height 10 with yMin 4 gives y
			// 4, height 6. The cast needs a boxed float.
			source.yMin = (float) yMinIn.Value;	
			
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

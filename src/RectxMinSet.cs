using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets xMin (Single) property of Rect
	/// </summary>
	[VisualLogicBlockDescription("Sets xMin (Single) property of Rect")]
	[VisualLogicBlock("xMin", "UnityEngine/Rect", ParentName = "Rect Set")]
	public class RectxMinSet : LogicBlock
	{
		/// <summary>
		/// Rect that will used to retrieve property from.
		/// </summary>
		public Variable	RectIn;
		/// <summary>
		/// xMin (Single) variable.
		/// </summary>
		public Variable	xMinIn;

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
		/// xMin (Single) set method.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			/// Create a Rect type
			Rect source =(Rect) RectIn.Value;
						
			// Moving xMin keeps xMax fixed and changes width: x 0, width 10 with xMin 4 gives x 4,
			// width 6. The cast needs a boxed float.
			source.xMin = (float) xMinIn.Value;	
			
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

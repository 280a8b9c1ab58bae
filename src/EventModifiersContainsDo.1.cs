/*
 * Checks whether every flag set in dest is also set in source, stores the answer in result and
 * branches on it. True fires the unnamed trigger and false fires FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Contains Flags","UnityEngine/[Enumerations]/EventModifiers", ParentName = "EventModifiers Do")]
	[VisualLogicBlockDescription("Checks the \"source\" for the presence of the flag \"dest\"")]
	public class EventModifiersContainsDo : LogicBlock
	{
		public Variable source;
		public Variable dest;
		
		[Parameter(VariableType.Out, typeof(bool), Name="result")] 
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The mask keeps only those bits of dest that are also in source. With source
			// Shift|Control and dest Shift, the mask is Shift, which equals dest, so the result is
			// true. With dest Shift|Alt, the mask is Shift, which does not equal Shift|Alt, so the
			// result is false. With dest None, the result is always true.
			result.Value = (((EventModifiers)source.Value & (EventModifiers)dest.Value) == (EventModifiers)dest.Value);
			
			if((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}

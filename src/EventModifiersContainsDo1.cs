/*
 * Combines seven boolean inputs into one EventModifiers value by OR-ing in the flag for each input
 * that is true, and writes it to result. It then fires the unnamed trigger followed by the custom
 * triggers. There is no error path, so every input must hold a boxed bool when In() runs, or the
 * unboxing throws.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Build Flags","UnityEngine/[Enumerations]/EventModifiers", ParentName = "EventModifiers Do")]
	[VisualLogicBlockDescription("Builds value from selected flags")]
	public class EventModifiersContainsDo1 : LogicBlock
	{
		public Variable ShiftIn;
		public Variable ControlIn;
		public Variable AltIn;
		public Variable CommandIn;
		public Variable NumericIn;
		public Variable CapsLockIn;
		public Variable FunctionKeyIn;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Starting from None means that if every input is false, the result is an empty flag
			// set. For example, if only Shift and Alt are true, the result is Shift|Alt.
			EventModifiers modif = EventModifiers.None;
			
			if((bool)ShiftIn.Value)
				modif = modif | EventModifiers.Shift;
			
			if((bool)ControlIn.Value)
				modif = modif | EventModifiers.Control;
			
			if((bool)AltIn.Value)
				modif = modif | EventModifiers.Alt;

			if((bool)CommandIn.Value)
				modif = modif | EventModifiers.Command;
			
			if((bool)NumericIn.Value)
				modif = modif | EventModifiers.Numeric;
			
			if((bool)CapsLockIn.Value)
				modif = modif | EventModifiers.CapsLock;
			
			if((bool)FunctionKeyIn.Value)
				modif = modif | EventModifiers.FunctionKey;

			result.Value = modif;
			
			ActivateTrigger();
			// Custom triggers fire only after result has been set and the unnamed trigger has
			// fired, so they see the finished value.
			ActivateCustomTriggers();
		}
	
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}

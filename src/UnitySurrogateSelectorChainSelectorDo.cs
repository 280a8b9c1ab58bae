/*
 * Calls ChainSelector on a UnitySurrogateSelector input with a selector input. It then echoes the
 * selector and outputs the same instance. A missing or wrong-typed instance sets the error message
 * and fires Error before any call is made.
 */
using Obvobex.Elrivik.Runtime;
using System.Runtime.Serialization;
using UnityEngine.Serialization;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ChainSelector", "UnityEngine/UnitySurrogateSelector", ParentName = "UnitySurrogateSelector Do")]
	[VisualLogicBlockDescription(@"UnitySurrogateSelector.ChainSelector()

Input parameters:
 - UnitySurrogateSelector Instance (UnitySurrogateSelector)
 - selector (ISurrogateSelector)

Output parameters:
 - selector (ISurrogateSelector)
")]
	public class UnitySurrogateSelectorChainSelectorDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnitySurrogateSelector), Name = "UnitySurrogateSelector Instance")]
		public Variable UnitySurrogateSelectorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(ISurrogateSelector), Name = "selector")]
		public Variable selectorIn;

		[Parameter(VariableType.Output, typeof(ISurrogateSelector), Name = "selector")]
		public Variable selectorOut;

		[Parameter(VariableType.Output, typeof(UnitySurrogateSelector), Name = "UnitySurrogateSelector")]
		public Variable result;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// `as` gives null for both a missing and a wrong-typed input, so either one is
			// reported with the same message.
			var instance = UnitySurrogateSelectorIn.Value as UnitySurrogateSelector;
			if ( instance == null ) {
				errorMessage.Value = "UnitySurrogateSelector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The cast to ISurrogateSelector lets null through, while a value that doesn't
			// implement the interface throws here. In that case none of the outputs below are set.
			instance.ChainSelector((ISurrogateSelector)selectorIn.Value);
			selectorOut.Value = selectorIn.Value;
			// Outputs the instance that was just chained, not a new object, so later blocks work
			// on the same selector.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}

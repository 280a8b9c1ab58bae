/*
 * Returns the next selector in a UnitySurrogateSelector's chain. A missing or wrong-typed instance
 * sets the error message and fires Error instead. Otherwise the plain trigger fires after result
 * is written.
 */
using Obvobex.Elrivik.Runtime;
using System.Runtime.Serialization;
using UnityEngine.Serialization;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetNextSelector", "UnityEngine/UnitySurrogateSelector", ParentName = "UnitySurrogateSelector Do")]
	[VisualLogicBlockDescription(@"UnitySurrogateSelector.GetNextSelector()

Input parameters:
 - UnitySurrogateSelector Instance (UnitySurrogateSelector)

Output parameters:
 - result (ISurrogateSelector)
")]
	public class UnitySurrogateSelectorGetNextSelectorDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(UnitySurrogateSelector), Name = "UnitySurrogateSelector Instance")]
		public Variable UnitySurrogateSelectorIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(ISurrogateSelector), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// Both a null input and a value that isn't a UnitySurrogateSelector fail this check,
			// and result is left as it was.
			var instance = UnitySurrogateSelectorIn.Value as UnitySurrogateSelector;
			if ( instance == null ) {
				errorMessage.Value = "UnitySurrogateSelector Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The value comes straight from GetNextSelector, so result is whatever that returns,
			// null included. A null result is not treated as an error here.
			result.Value = instance.GetNextSelector();
			ActivateTrigger();
		}
	}
}

/*
 * Creates a new UnitySurrogateSelector and outputs it on the plain trigger. Any exception during
 * creation sets a fixed error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine.Serialization;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"UnitySurrogateSelector Constructor

Output parameters:
 - result (Instance of UnitySurrogateSelector)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/UnitySurrogateSelector", ParentName = "UnitySurrogateSelector Create")]
	public class UnitySurrogateSelectorConstructor : LogicBlock
	{
		[Parameter(VariableType.Output, typeof(UnitySurrogateSelector), Name = "result")]
		public Variable result;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// ActivateTrigger sits inside the try. Any exception it throws is therefore also
			// caught and reported as "Object creation error!", with the Error trigger fired.
			try {
				result.Value = new UnitySurrogateSelector();
				ActivateTrigger();
			}
			catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}		
	}
}

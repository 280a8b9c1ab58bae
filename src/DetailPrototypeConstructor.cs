/*
 * Creates a new DetailPrototype with its default constructor and places it in result. Success
 * fires the default trigger. Any exception is caught, errorMessage is set to a fixed text and
 * Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"DetailPrototype Constructor

Output parameters:
 - result (Instance of DetailPrototype)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", @"UnityEngine/DetailPrototype", ParentName="DetailPrototype Create")]
	public class DetailPrototypeConstructor : LogicBlock
	{		
		public Variable /*UnityEngine.DetailPrototype*/ result;
		
		[Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"Exit");
			RegisterOutputTrigger(@"Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			// ActivateTrigger is inside the try as well. An exception escaping it is therefore
			// also caught and reported as a creation error, possibly after the success trigger has
			// already started.
			try
			{ 
    			result.Value = new global::UnityEngine.DetailPrototype();
    			ActivateTrigger();
			}
			catch
			{
    			// The catch has no filter, so every exception type ends here and its details are
    			// not kept.
    			errorMessage.Value = "Object creation error!";
    			ActivateTrigger(@"Error");
    			return;
			}
			
		}
		
	}
}

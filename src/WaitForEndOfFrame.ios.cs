/*
 * Creates a new UnityEngine.WaitForEndOfFrame each time In runs, stores it in result and fires the
 * default trigger, or on any exception writes a fixed message and fires Error.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

using System; 
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(Name="Instance", Path="UnityEngine/WaitForEndOfFrame", ParentName="WaitForEndOfFrame Create")]
	[VisualLogicBlockDescription(@"WaitForEndOfFrame Constructor

Output parameters:
 - result (Instance of WaitForEndOfFrame)
 - errorMessage (String)
")]
	public class WaitForEndOfFrameConstructor : LogicBlock
	{
		public Variable result;
		
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
 		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger( "Exit");
			base.RegisterOutputTrigger( "Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			try{
				result.Value = new UnityEngine.WaitForEndOfFrame();
				base.ActivateTrigger();
			}catch{
				errorMessage.Value = "Object creation error!";
				base.ActivateTrigger("Error");
			}
		}
	}

}

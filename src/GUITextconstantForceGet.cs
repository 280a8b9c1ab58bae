/*
 * Returns the constantForce reference of a GUIText through constantforceOut. Control enters at In:
 * an absent or non-GUIText input writes errorMessage and fires Error, and otherwise the value is
 * stored and the default trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock("constantForce", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of GUIText")]
	public class GUITextconstantForceGet : LogicBlock
	{
		public Variable GUITextIn;
		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name="constantForce")]
		public Variable constantforceOut;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			bool cond = true;
			var val = GUITextIn.Value as UnityEngine.GUIText;
			bool test = val != null;
			if(test != cond)
			{
				errorMessage.Value = "GUIText is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the property read below from running on a null reference.
				return;
			}
			else if(test == cond)
			{
				constantforceOut.Value = val.constantForce;
				ActivateTrigger();
			}
		}
	}
}

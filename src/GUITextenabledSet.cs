/*
 * Switches a GUIText on or off from the Boolean in enabledIn, then hands the same component to
 * GUITextOut so later blocks act on the updated instance. Without a GUIText, it fills errorMessage
 * and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[System.ObsoleteAttribute]
	[VisualLogicBlock("enabled", "UnityEngine/GUIText", ParentName="[Inherited] GUIText Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of GUIText")]
public class GUITextenabledSet : LogicBlock{
	public Variable GUITextIn;
	[Parameter(VariableType.In, typeof(bool), Name="enabled")]
	public Variable enabledIn;
	public Variable GUITextOut;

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
			return;
		} 
		else if(test == cond)
		{
			// enabledIn must hold a bool for this cast, and the write happens before forwarding,
			// so GUITextOut already reflects the change.
			val.enabled = (bool)enabledIn.Value;
			GUITextOut.Value=val;
			ActivateTrigger();
		}
	} 
}
}

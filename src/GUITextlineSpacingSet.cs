/*
 * Writes the float in lineSpacingIn to a GUIText's lineSpacing and forwards the component through
 * GUITextOut. When no GUIText is given, it reports an error through errorMessage and the Error
 * trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("lineSpacing", "UnityEngine/GUIText", ParentName="GUIText Set")]
	[VisualLogicBlockDescription("Sets lineSpacing (Single) property of GUIText")]
public class GUITextlineSpacingSet : LogicBlock{
	public Variable GUITextIn;
	public Variable lineSpacingIn;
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
			// lineSpacingIn must hold a value castable to float, and no range check is applied
			// before it is set.
			val.lineSpacing = (float)lineSpacingIn.Value;
			GUITextOut.Value=val;
			ActivateTrigger();
		}
	} 
}
}

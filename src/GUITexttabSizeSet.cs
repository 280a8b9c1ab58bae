/*
 * Assigns the float in tabSizeIn to a GUIText's tabSize and forwards the component through
 * GUITextOut. Without a GUIText, it fills errorMessage, fires Error and changes nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("tabSize", "UnityEngine/GUIText", ParentName="GUIText Set")]
	[VisualLogicBlockDescription("Sets tabSize (Single) property of GUIText")]
public class GUITexttabSizeSet : LogicBlock{
	public Variable GUITextIn;
	public Variable tabSizeIn;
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
			// tabSizeIn must hold a value castable to float, and the value is applied as given,
			// with no bounds check.
			val.tabSize = (float)tabSizeIn.Value;
			GUITextOut.Value=val;
			ActivateTrigger();
		}
	} 
}
}

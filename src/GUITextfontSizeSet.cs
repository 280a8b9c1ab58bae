/*
 * Applies the integer in fontSizeIn to a GUIText's fontSize and forwards the modified component
 * through GUITextOut. An absent component ends at the Error trigger with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("fontSize", "UnityEngine/GUIText", ParentName="GUIText Set")]
	[VisualLogicBlockDescription("Sets fontSize (Int32) property of GUIText")]
public class GUITextfontSizeSet : LogicBlock{
	public Variable GUITextIn;
	public Variable fontSizeIn;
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
			// fontSizeIn must hold a value castable to int, and no range check is made before the
			// value reaches the component.
			val.fontSize = (int)fontSizeIn.Value;
			GUITextOut.Value=val;
			ActivateTrigger();
		}
	} 
}
}

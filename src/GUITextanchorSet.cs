/*
 * Copies a TextAnchor from anchorIn onto the GUIText held in GUITextIn and passes that same object
 * on through GUITextOut. If there is no GUIText, it sets errorMessage and fires the Error trigger
 * instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("anchor", "UnityEngine/GUIText", ParentName="GUIText Set")]
	[VisualLogicBlockDescription("Sets anchor (TextAnchor) property of GUIText")]
public class GUITextanchorSet : LogicBlock{
	public Variable GUITextIn;
	public Variable anchorIn;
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
			// anchorIn must hold a value castable to TextAnchor, and the property is changed on
			// the shared object before that object is forwarded.
			val.anchor = (TextAnchor)anchorIn.Value;
			GUITextOut.Value=val;
			ActivateTrigger();
		}
	} 
}
}

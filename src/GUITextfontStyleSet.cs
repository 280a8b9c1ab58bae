/*
 * Sets a GUIText's fontStyle from fontStyleIn and passes the same component onward in GUITextOut.
 * The null check on the input comes first, so nothing is written when it fails.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("fontStyle", "UnityEngine/GUIText", ParentName="GUIText Set")]
	[VisualLogicBlockDescription("Sets fontStyle (FontStyle) property of GUIText")]
public class GUITextfontStyleSet : LogicBlock{
	public Variable GUITextIn;
	public Variable fontStyleIn;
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
			// fontStyleIn must hold a value castable to FontStyle, and the cast runs only after
			// val is known to be non-null.
			val.fontStyle = (FontStyle)fontStyleIn.Value;
			GUITextOut.Value=val;
			ActivateTrigger();
		}
	} 
}
}

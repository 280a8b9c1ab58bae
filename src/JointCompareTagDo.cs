/*
 * A visual logic block wrapping Unity's CompareTag for a Joint. It checks whether the joint's
 * GameObject has the tag given in tagIn, writes the answer to result, echoes the tag to tagOut,
 * and branches on the answer through the "TRUE" and "FALSE" triggers it registers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
 
[VisualLogicBlockDescription(
    @"Joint.CompareTag()

Input parameters:
 - Joint Instance (Joint)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
[VisualLogicBlock("CompareTag", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[Obsolete]
public class JointCompareTagDo : LogicBlock
{
	public Variable JointIn;

#region Input/Output Parameters 
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(string), Name = "tag")]
	public Variable tagIn;

	[Parameter(VariableType.Output, typeof(string), Name = "tag")]
	public Variable tagOut;

	[Parameter(VariableType.Output, typeof(bool), Name = "result")]
	public Variable result;
#endregion 

#region Public Methods
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");     
	}
	[EntryTrigger]
	public void In()
	{
		Joint enumTypeInstance = (Joint)JointIn.Value;
		result.Value = enumTypeInstance.CompareTag((string)tagIn.Value);
		tagOut.Value = tagIn.Value;

		// The boolean just stored in result is read back to pick the branch. With tagIn "Player"
		// on a GameObject tagged "Player" it is true and the parameterless trigger fires; any
		// other tag fires "FALSE".
		if((bool)result.Value == true)
			ActivateTrigger();
		else
			ActivateTrigger("FALSE");
	}
#endregion

}
}

/*
 * A visual logic block wrapping Unity's GetComponents for a Joint. Given a System.Type in typeIn,
 * it collects the components of that type on the joint's GameObject into result as a Component[],
 * echoes the type to typeOut and fires the parameterless trigger. When the joint input is null or
 * not a Joint, it sets errorMessage and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
 
[VisualLogicBlockDescription(
    @"Joint.GetComponents()

Input parameters:
 - Joint Instance (Joint)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
[VisualLogicBlock("GetComponents", "UnityEngine/Joint", ParentName="[Inherited] Joint Do")]
[Obsolete]
public class JointGetComponentsDo : LogicBlock
{
	public Variable JointIn;

#region Input/Output Parameters 
	[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
	public Variable errorMessage;

	[Parameter(VariableType.Input, typeof(Type), Name = "type")]
	public Variable typeIn;

	[Parameter(VariableType.Output, typeof(Type), Name = "type")]
	public Variable typeOut;

	[Parameter(VariableType.Output, typeof(Component[]), Name = "result")]
	public Variable result;
#endregion 

#region Public Methods
	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");     
	}
	[EntryTrigger]
	public void In()
	{
		Joint enumTypeInstance = JointIn.Value as Joint;
		if(enumTypeInstance == null)
		{
			errorMessage.Value = "Joint Instance is NULL";
			ActivateTrigger("Error");
			return;
		}
		// Unity hands back an empty array rather than null when the GameObject has no component of
		// the requested type, so result holds a zero-length array in that case.
		result.Value = enumTypeInstance.GetComponents((System.Type)typeIn.Value);
		typeOut.Value = typeIn.Value;
		ActivateTrigger();
	}
#endregion

}
}

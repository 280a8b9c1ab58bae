/*
 * Wraps Component.GetComponents(Type) on a Tree. It collects every component of the requested type
 * on that same GameObject into one array. OnInitializeDefaultData registers Exit and Error. In
 * sends a missing Tree to Error with a message. Otherwise it stores the array, copies the type to
 * its output and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponents", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
[VisualLogicBlockDescription("Tree.GetComponents()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
[Obsolete]
public class TreeGetComponentsDo : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(Type), Name="type")]
	public Variable typeIn;

	[Parameter(VariableType.OutputPrivate, typeof(Type), Name="type")]
	public Variable typeOut;

	[Parameter(VariableType.OutputPrivate, typeof(Component[]), Name="result")]
	public Variable result;



    public override void OnInitializeDefaultData()
    {
		base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

	[EntryTrigger]
	public void In ()
	{
		// A null, mistyped or destroyed Tree input takes the Error path and sets no outputs.
		Tree t = TreeIn.Value as Tree;
		if (t==null)
		{
			errorMessage.Value="Tree Instance is NULL";
			ActivateTrigger("Error");
			return;
		}


		// When nothing matches, Unity gives an empty array, so the result is never null on this
		// path.
		result.Value = t.GetComponents((Type)typeIn.Value);
		typeOut.Value=typeIn.Value;
		
		ActivateTrigger();
	}

}
}

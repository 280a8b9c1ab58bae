/*
 * Wraps Component.GetComponentsInChildren(Type) on a Tree. It gathers matching components from the
 * Tree's GameObject and all of its descendants. In sends a missing Tree to Error with a message.
 * Otherwise it stores the array, copies the type to its output and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
[VisualLogicBlockDescription("Tree.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
[Obsolete]
public class TreeGetComponentsInChildrenDo : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(Type), Name="t")]
	public Variable tIn;

	[Parameter(VariableType.OutputPrivate, typeof(Type), Name="t")]
	public Variable tOut;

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
		// null, a value that is not a Tree and a destroyed Tree all fail this check and go to
		// Error.
		Tree t = TreeIn.Value as Tree;
		if (t==null)
		{
			errorMessage.Value="Tree Instance is NULL";
			ActivateTrigger("Error");
			return;
		}


		// This overload leaves out components on inactive objects. An empty search gives an empty
		// array.
		result.Value = t.GetComponentsInChildren((Type)tIn.Value);
		tOut.Value=tIn.Value;
		
		ActivateTrigger();
	}

}
}

/*
 * Wraps GetComponentsInChildren(Type, bool) on a Tree. The extra boolean input decides whether
 * components on inactive descendants are included. In sends a missing Tree to Error with a
 * message. Otherwise it stores the array and copies both inputs to their outputs. It then fires
 * the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]
[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
[VisualLogicBlockDescription("Tree.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
public class TreeGetComponentsInChildrenDo1 : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(Type), Name="t")]
	public Variable tIn;

	[Parameter(VariableType.OutputPrivate, typeof(Type), Name="t")]
	public Variable tOut;

	[Parameter(VariableType.InputPrivate, typeof(Boolean), Name="includeInactive")]
	public Variable includeInactiveIn;

	[Parameter(VariableType.OutputPrivate, typeof(Boolean), Name="includeInactive")]
	public Variable includeInactiveOut;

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
		// null, mistyped and destroyed Tree inputs all route to Error before either parameter is
		// read.
		Tree t = TreeIn.Value as Tree;
		if (t==null)
		{
			errorMessage.Value="Tree Instance is NULL";
			ActivateTrigger("Error");
			return;
		}


		// (Boolean) unboxes the value, so includeInactive must hold a bool. A null value throws
		// here. When it holds true, Unity also collects components on inactive children.
		result.Value = t.GetComponentsInChildren((Type)tIn.Value, (Boolean)includeInactiveIn.Value);
		tOut.Value=tIn.Value;
		// The two outputs are written only after the call returns, so they always describe the
		// call that produced result.
		includeInactiveOut.Value=includeInactiveIn.Value;
		
		ActivateTrigger();
	}

}
}

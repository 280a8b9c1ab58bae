/*
 * Wraps Component.GetComponentInChildren(Type) on a Tree. OnInitializeDefaultData registers Exit
 * and Error. In sends a missing Tree to Error with a message. Otherwise it stores the first
 * matching component found on the Tree's GameObject or its children, copies the type to its output
 * and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription
("Tree.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n" )]
[VisualLogicBlock("GetComponentInChildren", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
[Obsolete]
public class TreeGetComponentInChildrenDo : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(Type), Name="t")]
	public Variable tIn;

	[Parameter(VariableType.OutputPrivate, typeof(Type), Name="t")]
	public Variable tOut;

	[Parameter(VariableType.OutputPrivate, typeof(Component), Name="result")]
	public Variable result;



    public override void OnInitializeDefaultData()
    {
		base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

	[EntryTrigger]
	public void In ()
	{
		// null, a value that is not a Tree and a destroyed Tree all end up in the Error branch.
		Tree t = TreeIn.Value as Tree;
		if (t==null)
		{
			errorMessage.Value="Tree Instance is NULL";
			ActivateTrigger("Error");
			return;
		}


		// Unity searches the Tree's own GameObject before its children. This overload skips
		// inactive objects and returns null when nothing matches.
		result.Value = t.GetComponentInChildren((Type)tIn.Value);
		tOut.Value=tIn.Value;
		
		ActivateTrigger();
	}

}
}

/*
 * Wraps the string overload of Component.GetComponent on a Tree. In this block the type input is a
 * type name, not a Type. The flow is otherwise the same as the Type-based block: a missing or
 * destroyed Tree fires Error with a message. Any other call stores the result, copies the name to
 * its output and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("GetComponent", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
[VisualLogicBlockDescription("Tree.GetComponent()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
[Obsolete]
public class TreeGetComponentDo1 : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(String), Name="type")]
	public Variable typeIn;

	[Parameter(VariableType.OutputPrivate, typeof(String), Name="type")]
	public Variable typeOut;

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
		// A null input, a value that is not a Tree and a destroyed Tree all compare equal to null
		// here.
		Tree t = TreeIn.Value as Tree;
		if (t==null)
		{
			errorMessage.Value="Tree Instance is NULL";
			ActivateTrigger("Error");
			return;
		}


		// Unity looks the component up by its type name. A name that matches nothing gives a null
		// result, not the Error trigger.
		result.Value = t.GetComponent((string)typeIn.Value);
		typeOut.Value=typeIn.Value;
		
		ActivateTrigger();
	}

}
}

/*
 * Wraps SendMessageUpwards(string) on a Tree. The named method is called on the Tree's GameObject
 * and each of its ancestors with no argument. In sends a missing Tree to Error with a message.
 * Otherwise it sends the message, copies the name to its output, stores the Tree in result and
 * fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]
[VisualLogicBlockDescription
("Tree.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n" )]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
public class TreeSendMessageUpwardsDo2 : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(String), Name="methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.OutputPrivate, typeof(String), Name="methodName")]
	public Variable methodNameOut;

	public Variable result;



    public override void OnInitializeDefaultData()
    {
		base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

	[EntryTrigger]
	public void In ()
	{
		// A null, mistyped or destroyed Tree goes to Error before anything is sent.
		Tree t = TreeIn.Value as Tree;
		if (t==null)
		{
			errorMessage.Value="Tree Instance is NULL";
			ActivateTrigger("Error");
			return;
		}


		// Only the name is passed, so Unity uses a null value and RequireReceiver. A method that
		// is not found anywhere in the chain is reported as an error.
		t.SendMessageUpwards((String)methodNameIn.Value);
		methodNameOut.Value=methodNameIn.Value;
		result.Value=t;
		
		
		ActivateTrigger();
	}

}
}

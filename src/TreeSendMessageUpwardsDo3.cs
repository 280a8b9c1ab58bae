/*
 * Wraps SendMessageUpwards(string, SendMessageOptions) on a Tree. The named method is called on
 * the Tree's GameObject and then on each ancestor without an argument, and options decides how a
 * missing receiver is handled. In sends a missing Tree to Error with a message. Otherwise it sends
 * the message, copies the name and options to their outputs, stores the Tree in result and fires
 * the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
[VisualLogicBlockDescription("Tree.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
[Obsolete]
public class TreeSendMessageUpwardsDo3 : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(String), Name="methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.OutputPrivate, typeof(String), Name="methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.InputPrivate, typeof(SendMessageOptions), Name="options")]
	public Variable optionsIn;

	[Parameter(VariableType.OutputPrivate, typeof(SendMessageOptions), Name="options")]
	public Variable optionsOut;

	/// <summary>
	/// This field has no Parameter attribute. It holds the Tree the message was sent from after a
	/// successful call.
	/// </summary>
	public Variable result;



    public override void OnInitializeDefaultData()
    {
		base.RegisterOutputTrigger("Exit");
        base.RegisterOutputTrigger("Error");
    }

	[EntryTrigger]
	public void In ()
	{
		// null, a value that is not a Tree and a destroyed Tree all end in the Error branch.
		Tree t = TreeIn.Value as Tree;
		if (t==null)
		{
			errorMessage.Value="Tree Instance is NULL";
			ActivateTrigger("Error");
			return;
		}


		// No value argument is passed here. Passing DontRequireReceiver lets the send finish
		// quietly when no object has the method.
		t.SendMessageUpwards((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value=methodNameIn.Value;
		// The outputs are written after the send returns, so they match the options that were
		// actually used.
		optionsOut.Value=optionsIn.Value;
		result.Value=t;
		
		
		ActivateTrigger();
	}

}
}

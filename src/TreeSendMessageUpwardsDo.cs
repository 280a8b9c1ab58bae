/*
 * Wraps Component.SendMessageUpwards with a value and options on a Tree. The message goes to the
 * Tree's GameObject and then to each of its ancestors. In sends a missing Tree to Error with a
 * message. Otherwise it sends the message and copies the method name, value and options to their
 * outputs. It stores the Tree in result and fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[Obsolete]
[VisualLogicBlockDescription("Tree.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
public class TreeSendMessageUpwardsDo : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(String), Name="methodName")]
	public Variable methodNameIn;

	[Parameter(VariableType.OutputPrivate, typeof(String), Name="methodName")]
	public Variable methodNameOut;

	[Parameter(VariableType.InputPrivate, typeof(System.Object), Name="value")]
	public Variable valueIn;

	[Parameter(VariableType.OutputPrivate, typeof(System.Object), Name="value")]
	public Variable valueOut;

	[Parameter(VariableType.InputPrivate, typeof(SendMessageOptions), Name="options")]
	public Variable optionsIn;

	[Parameter(VariableType.OutputPrivate, typeof(SendMessageOptions), Name="options")]
	public Variable optionsOut;

	/// <summary>
	/// This field has no Parameter attribute. In fills it with the Tree the message started from.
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
		// A null, mistyped or destroyed Tree input stops the block here with an Error message, and
		// no message is sent.
		Tree t = TreeIn.Value as Tree;
		if (t==null)
		{
			errorMessage.Value="Tree Instance is NULL";
			ActivateTrigger("Error");
			return;
		}


		// Receivers are looked up on the Tree's own GameObject first and then up the parent chain.
		// The options value decides whether a missing receiver is reported as an error.
		t.SendMessageUpwards((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
		methodNameOut.Value=methodNameIn.Value;
		valueOut.Value=valueIn.Value;
		// The copies are made only after the send returns, so the outputs match the message
		// actually sent.
		optionsOut.Value=optionsIn.Value;
		result.Value=t;
		
		
		ActivateTrigger();
	}

}
}

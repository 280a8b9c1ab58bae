/*
 * Wraps Component.CompareTag on a Tree as a logic block that branches on the answer.
 * OnInitializeDefaultData registers the TRUE and FALSE triggers. In reads the Tree and tag inputs,
 * stores the boolean result, copies the tag to its output, and then chooses a trigger from that
 * stored result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Tree.CompareTag()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
[VisualLogicBlock("CompareTag", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
[Obsolete]
public class TreeCompareTagDo : LogicBlock
{

    public Variable	TreeIn;


	[Parameter(VariableType.OutputPrivate, typeof(String), Name="Error Message")]
    public Variable errorMessage;

    [Parameter(VariableType.InputPrivate, typeof(String), Name="tag")]
	public Variable tagIn;

	[Parameter(VariableType.OutputPrivate, typeof(String), Name="tag")]
	public Variable tagOut;

	[Parameter(VariableType.OutputPrivate, typeof(Boolean), Name="result")]
	public Variable result;



    public override void OnInitializeDefaultData()
    {
		base.RegisterOutputTrigger("TRUE");
        base.RegisterOutputTrigger("FALSE");
    }

	[EntryTrigger]
	public void In ()
	{
		// This is a direct cast, so a value that is not a Tree throws here, and there is no Error
		// branch to catch it.
		Tree t = (Tree)TreeIn.Value;
		result.Value = t.CompareTag((String)tagIn.Value);
		tagOut.Value=tagIn.Value;
		// result was just set from the bool returned by CompareTag, so this unboxing always
		// succeeds. A false result fires the FALSE trigger.
		if((bool)result.Value)
			ActivateTrigger();
		else
			ActivateTrigger("FALSE");
	}

}
}

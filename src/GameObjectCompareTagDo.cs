/*
 * Wraps GameObject.CompareTag as a visual logic block that branches on the answer. In reads the
 * target and tag, stores the comparison in result, echoes the tag to tagOut, then fires one of two
 * triggers. OnInitializeDefaultData registers TRUE and FALSE as this block's output triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.CompareTag()
    /// 
    /// Input parameters:
    ///  - GameObject Instance (GameObject)
    ///  - tag (String)
    /// 
    /// Output parameters:
    ///  - tag (String)
    ///  - result (Boolean)
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.CompareTag()

Input parameters:
 - GameObject Instance (GameObject)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class GameObjectCompareTagDo : LogicBlock
    {
public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
[Parameter(VariableType.In, typeof(String), Name = "tag")]
public Variable tagIn;
[Parameter(VariableType.Out, typeof(String), Name = "tag")]
public Variable tagOut;
[Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
public Variable result;
public override void OnInitializeDefaultData()
{
    RegisterOutputTrigger("TRUE");
    RegisterOutputTrigger("FALSE");
}
        [EntryTrigger]
        public void In()
        {
            // A direct cast rather than as, so a value of another type throws InvalidCastException
            // instead of branching.
            GameObject __gameObject0 = (GameObject)GameObjectIn.Value;
result.Value = __gameObject0.CompareTag((String)tagIn.Value);
tagOut.Value = tagIn.Value;
// result is read back and unboxed as Boolean; true takes the unnamed trigger, while false fires
// FALSE by name.
if( (Boolean)result.Value )
{
ActivateTrigger();
}
else
{
ActivateTrigger("FALSE");
}
        }
    }
}

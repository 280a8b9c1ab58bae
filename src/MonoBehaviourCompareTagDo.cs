/*
 * Wraps Component.CompareTag as a logic block. The entry trigger reads a MonoBehaviour and a tag,
 * stores the Boolean outcome and an echo of the tag, then branches on that outcome. A true outcome
 * calls ActivateTrigger with no name, while a false outcome activates "FALSE" by name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription(@"MonoBehaviour.CompareTag()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
[VisualLogicBlock("CompareTag", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")]
[Obsolete]
public class MonoBehaviourCompareTagDo : LogicBlock {

    public Variable MonoBehaviourIn;
    [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
    public Variable errorMessage;
    [Parameter(VariableType.Input, typeof(string), Name = "tag")]
    public Variable tagIn;
    [Parameter(VariableType.Output, typeof(string), Name = "tag")]
    public Variable tagOut;
    [Parameter(VariableType.Output, typeof(bool), Name = "result")]
    public Variable result;
    
    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }    

    [EntryTrigger]
    public void In()
    {
        // This is a direct cast, not an as cast. A null value passes the cast and then makes the
        // CompareTag call throw, and a non-MonoBehaviour value throws InvalidCastException.
        UnityEngine.MonoBehaviour monobehaviour = (UnityEngine.MonoBehaviour) MonoBehaviourIn.Value;
        result.Value = ((UnityEngine.Component) monobehaviour).CompareTag((string) tagIn.Value);
        tagOut.Value = tagIn.Value;
        // This unbox cannot fail, because result was given a bool two lines above.
        if((bool) result.Value) {
            ActivateTrigger();
            return;
        }
        ActivateTrigger("FALSE");
    }
}
}

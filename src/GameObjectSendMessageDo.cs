/*
 * Exposes the GameObject.SendMessage overload taking a method name, a value and SendMessageOptions
 * as a visual logic block. In checks the target and sends the method name with its value and
 * options. It then copies the three inputs to their outputs and puts the target itself into
 * result. A null or destroyed target sets the error message, fires Error and sends nothing; Exit
 * and Error are registered in OnInitializeDefaultData.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.SendMessage()
    /// 
    /// Input parameters:
    ///  - GameObject Instance (GameObject)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.SendMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class GameObjectSendMessageDo : LogicBlock
    {
public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
[Parameter(VariableType.In, typeof(String), Name = "methodName")]
public Variable methodNameIn;
[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
public Variable methodNameOut;
[Parameter(VariableType.In, typeof(object), Name = "value")]
public Variable valueIn;
[Parameter(VariableType.Out, typeof(object), Name = "value")]
public Variable valueOut;
[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
public Variable optionsIn;
[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
public Variable optionsOut;
public Variable result;
public override void OnInitializeDefaultData()
{
    RegisterOutputTrigger("Exit");
    RegisterOutputTrigger("Error");
}
        [EntryTrigger]
        public void In()
        {
            // Unity's overloaded == treats destroyed objects as null, so a destroyed GameObject
            // also takes the Error path.
            GameObject __gameObject0 = GameObjectIn.Value as GameObject;
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
// Only MonoBehaviours on this GameObject are called, not those on children or parents; with
// RequireReceiver, Unity reports an error when none has the method. optionsIn must hold a boxed
// SendMessageOptions.
__gameObject0.SendMessage((String)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
// These copies run only after SendMessage returns, so a throwing call leaves all outputs unchanged
// and fires no trigger.
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
// result holds the messaged GameObject, since SendMessage returns nothing.
result.Value = __gameObject0;
            ActivateTrigger();
        }
    }
}

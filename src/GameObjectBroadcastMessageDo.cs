/*
 * Exposes GameObject.BroadcastMessage as a visual logic block. When In fires, it reads the target
 * and the method name, argument and options from its input variables, then calls BroadcastMessage.
 * It then copies the inputs to the matching outputs and stores the target in result. A missing or
 * destroyed target instead sets the error message and fires Error without calling anything.
 * OnInitializeDefaultData registers the Exit and Error output triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - GameObject Instance (GameObject)
    ///  - methodName (String)
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.BroadcastMessage()

Input parameters:
 - GameObject Instance (GameObject)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    public class GameObjectBroadcastMessageDo : LogicBlock
    {
/// <summary>
/// Holds the target; it is read with an as cast, so any value that is not a GameObject is handled
/// like null.
/// </summary>
public Variable GameObjectIn;
        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
[Parameter(VariableType.In, typeof(String), Name = "methodName")]
public Variable methodNameIn;
[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
public Variable methodNameOut;
[Parameter(VariableType.In, typeof(object), Name = "parameter")]
public Variable parameterIn;
[Parameter(VariableType.Out, typeof(object), Name = "parameter")]
public Variable parameterOut;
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
            // The as cast gives null for a value of another type, and Unity's overloaded == also
            // treats a destroyed GameObject as null, so both cases take the Error path.
            GameObject __gameObject0 = GameObjectIn.Value as GameObject;
            if( __gameObject0 == null) {
                errorMessage.Value = "GameObject Instance is NULL";
                // Returns before any output is written, so on error the output variables keep
                // whatever values they held before.
                ActivateTrigger("Error");
                return;
            }
// Unity calls the named method on each MonoBehaviour on this GameObject and on its children;
// optionsIn must hold a boxed SendMessageOptions, since unboxing null or another type throws
// before any output is set.
__gameObject0.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
methodNameOut.Value = methodNameIn.Value;
parameterOut.Value = parameterIn.Value;
optionsOut.Value = optionsIn.Value;
// result receives the GameObject that was messaged, since BroadcastMessage returns nothing.
result.Value = __gameObject0;
            ActivateTrigger();
        }
    }
}

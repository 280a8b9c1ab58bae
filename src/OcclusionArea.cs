/*
 * Wraps a set of inherited UnityEngine.Component calls on an OcclusionArea as visual logic blocks,
 * one class per call overload. Each block exposes its inputs and outputs as Variable fields marked
 * with Parameter attributes, registers its output triggers in OnInitializeDefaultData, and does
 * its work in an In method marked EntryTrigger. In reads the inputs, calls the Unity method,
 * copies each input into its matching output, stores any result, and only then fires a trigger.
 * Most blocks first check the instance and take an Error trigger when it is missing. The blocks
 * share no state with each other; each keeps its values in its own fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Exposes OcclusionArea.GetComponent with a string type name. The attributes give the block's
    /// name, its category path and its parent group, and Obsolete makes the compiler warn wherever
    /// this class is referenced from code.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.GetComponent()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    public class OcclusionAreaGetComponentDo1 : LogicBlock 
    {
        /// <summary>
        /// The area the call runs on. A value that is null, is not an OcclusionArea, or is a
        /// destroyed area sends the block down its Error trigger.
        /// </summary>
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        /// <summary>
        /// Written only on the Error path, with a fixed message; the success path does not touch
        /// it.
        /// </summary>
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The type name to look up, echoed unchanged to typeOut after the call so later blocks can
        /// read the argument that was used.
        /// </summary>
        [Parameter( VariableType.InParameter, typeof(string), Name = "type")]
        public Variable typeIn;
        [Parameter( VariableType.OutParameter, typeof(string), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// Receives what GetComponent returns, which is null when no component of that name is on
        /// the GameObject.
        /// </summary>
        [Parameter( VariableType.OutParameter, typeof(Component), Name = "result")]
        public Variable result;
                

        /// <summary>
        /// Registers the Exit and Error outputs. In fires Error by name when the instance check
        /// fails and calls ActivateTrigger without a name on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            // The as operator yields null instead of throwing when the value is missing or of
            // another type, so both cases fall into the check below. Because obj is typed
            // OcclusionArea, the comparison uses Unity's overloaded equality, which also treats a
            // destroyed area as null.
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves result and typeOut untouched, so they keep any values from
                // an earlier run.
                return;
            }
            // A null type name passes through the string cast unchanged and goes straight to
            // GetComponent.
            result.Value = obj.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            // Fired last, after all outputs are written, so blocks on this path see the values
            // from this call.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Exposes GetComponentInChildren(Type). It follows the same flow as the GetComponent block,
    /// but the lookup takes a System.Type and searches the area's own GameObject and then its
    /// children.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.GetComponentInChildren()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class OcclusionAreaGetComponentInChildrenDo : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a System.Type or null. Any other value makes the cast in In throw
        /// InvalidCastException after the instance check has passed.
        /// </summary>
        [Parameter( VariableType.InParameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter( VariableType.OutParameter, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter( VariableType.OutParameter, typeof(Component), Name = "result")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The result is a single Component, or null when none matches. tOut is copied only
            // after the call returns, so an exception from the lookup leaves it unchanged.
            result.Value = obj.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Exposes GetComponentsInChildren(Type) and returns a Component array. This overload has no
    /// includeInactive input, so Unity's default of skipping inactive children applies.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.GetComponentsInChildren()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class OcclusionAreaGetComponentsInChildrenDo : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter( VariableType.InParameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter( VariableType.OutParameter, typeof(Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Holds the array from the call; with no match it is empty rather than null.
        /// </summary>
        [Parameter( VariableType.OutParameter, typeof(Component[]), Name = "result")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The Type cast runs before the lookup, so a non-Type input throws before result or
            // tOut is written.
            result.Value = obj.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Same as the block above plus an includeInactive flag, which is passed straight to the
    /// two-argument GetComponentsInChildren overload. For example, with t set to typeof(Renderer)
    /// and includeInactive true, renderers on disabled child objects are included; with false they
    /// are left out.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.GetComponentsInChildren()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class OcclusionAreaGetComponentsInChildrenDo1 : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter( VariableType.InParameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter( VariableType.OutParameter, typeof(Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Must hold a boxed bool. Unboxing null or another type in In throws, so this input needs
        /// a value before In runs.
        /// </summary>
        [Parameter( VariableType.InParameter, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter( VariableType.OutParameter, typeof(bool), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter( VariableType.OutParameter, typeof(Component[]), Name = "result")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both casts are evaluated before the call, so a bad t or includeInactive throws
            // before any output is written.
            result.Value = obj.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // Echoed after tOut and before the trigger, so both echoed inputs are in place when
            // the success path fires.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Exposes GetComponents(Type). It looks only on the area's own GameObject, not on its children
    /// or parents, and returns every matching component as an array.
    /// </summary>
    [VisualLogicBlock("GetComponents", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.GetComponents()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    public class OcclusionAreaGetComponentsDo : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter( VariableType.InParameter, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter( VariableType.OutParameter, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter( VariableType.OutParameter, typeof(Component[]), Name = "result")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Like the other array blocks, a miss yields an empty array, and typeOut is set only
            // after the call succeeds.
            result.Value = obj.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Exposes CompareTag and turns its boolean into a branch. The block registers TRUE and FALSE
    /// outputs instead of Exit and Error.
    /// </summary>
    [VisualLogicBlock("CompareTag", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.CompareTag()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class OcclusionAreaCompareTagDo : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter( VariableType.InParameter, typeof(string), Name = "tag")]
        public Variable tagIn;
        [Parameter( VariableType.OutParameter, typeof(string), Name = "tag")]
        public Variable tagOut;
        /// <summary>
        /// The boolean is stored here first, and the branch in In reads it back from this Variable
        /// rather than from a local.
        /// </summary>
        [Parameter( VariableType.OutParameter, typeof(bool), Name = "result")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {    
            // In fires FALSE by name when the tag differs and calls the no-argument
            // ActivateTrigger when it matches.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
                                
        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, so a value of another type throws InvalidCastException here.
            var input = (OcclusionArea)OcclusionAreaIn.Value;
            result.Value = input.CompareTag((string)tagIn.Value);
            // Echoed before branching so both outgoing paths see the tag that was tested.
            tagOut.Value = tagIn.Value;
            // Unboxes the stored result. For example, with tagIn set to "Player" on an area tagged
            // "Player", the match path is taken; any other tag goes to FALSE.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// Exposes the four-argument SendMessageUpwards. Unity calls the method named methodName on
    /// every MonoBehaviour of the area's GameObject and then of each ancestor, passing value, and
    /// options decides whether a missing receiver is reported as an error.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.SendMessageUpwards()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class OcclusionAreaSendMessageUpwardsDo : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter( VariableType.InParameter, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter( VariableType.OutParameter, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Any object, including null, is passed through uncast as the message argument.
        /// </summary>
        [Parameter( VariableType.InParameter, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter( VariableType.OutParameter, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter( VariableType.InParameter, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter( VariableType.OutParameter, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Outputs the same area instance that received the message. It is set only on the success
        /// path.
        /// </summary>
        [Parameter( VariableType.OutParameter, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn must hold a boxed SendMessageOptions; unboxing null throws before the
            // message is sent and before any output is written.
            obj.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // The echoed inputs and result are all written before the trigger, so they are all
            // available on the success path.
            result.Value = obj;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The three-argument SendMessageUpwards, without options, so Unity's default of
    /// SendMessageOptions.RequireReceiver applies and a missing receiver is reported.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.SendMessageUpwards()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    public class OcclusionAreaSendMessageUpwardsDo1 : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter( VariableType.InParameter, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter( VariableType.OutParameter, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter( VariableType.InParameter, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter( VariableType.OutParameter, typeof(object), Name = "value")]
        public Variable valueOut;
        [Parameter( VariableType.OutParameter, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // valueIn is forwarded as a plain object, so the receiving method gets whatever the
            // Variable holds, including null.
            obj.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = obj;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// The simplest SendMessageUpwards overload, with only the method name. The receiver is called
    /// with no argument, and the default RequireReceiver option applies.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.SendMessageUpwards()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class OcclusionAreaSendMessageUpwardsDo2 : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter( VariableType.InParameter, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter( VariableType.OutParameter, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter( VariableType.OutParameter, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null or unknown method name is passed to Unity as given; the block adds no check
            // of its own beyond the instance check.
            obj.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = obj;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// SendMessageUpwards with a method name and options but no value argument. For example, with
    /// options set to DontRequireReceiver, a name that no ancestor implements calls nothing and
    /// raises no error.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/OcclusionArea", ParentName = "[Inherited] OcclusionArea Do" )]
    [Obsolete]
    [VisualLogicBlockDescription (@"OcclusionArea.SendMessageUpwards()

Input parameters:
 - OcclusionArea Instance (OcclusionArea)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class OcclusionAreaSendMessageUpwardsDo3 : LogicBlock 
    {
        [Parameter( VariableType.InParameter, typeof(OcclusionArea), Name = "OcclusionArea Instance")]
        public Variable OcclusionAreaIn;
        [Parameter(VariableType.OutParameter, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter( VariableType.InParameter, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter( VariableType.OutParameter, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter( VariableType.InParameter, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter( VariableType.OutParameter, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        [Parameter( VariableType.OutParameter, typeof(OcclusionArea), Name = "OcclusionArea")]
        public Variable result;
                

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
                                
        [EntryTrigger]
        public void In()
        {
            var obj = OcclusionAreaIn.Value as OcclusionArea;
            if (obj == null) 
            {
                errorMessage.Value = "OcclusionArea Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Both inputs are cast before the send, and result is then set to the same instance
            // that was passed in, not a new object.
            obj.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = obj;
            ActivateTrigger();
        }
    }
}

/*
 * Exposes calls on a UnityEngine.Light input as visual logic blocks that guard against a missing
 * light. Each In first converts the Light Instance input with an as cast. If that yields null, it
 * writes a message to Error Message, fires the Error trigger and returns without calling anything.
 * Otherwise it calls the method on the light, mirrors the argument inputs into their outputs,
 * stores a result and fires the parameterless ActivateTrigger. The four BroadcastMessage classes
 * differ only in which of Unity's overloads they call.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region input/output variables

    #endregion

    #region [UnityEngine/Light] BroadcastMessage (public void BroadcastMessage (string methodName, System.Object value, UnityEngine.SendMessageOptions options) )

    #pragma warning disable 0612 //CS0612 obsolete warning

    /// <summary>
    /// Light.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - Light Instance (Light)
    ///  - methodName (String)
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
    [VisualLogicBlockDescription("Light.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class LightBroadcastMessageDo : LogicBlock
    { 

        /// <summary>
        /// Accepts any value. In converts it with as, so a value of the wrong type is treated the
        /// same as null rather than throwing.
        /// </summary>
        public Variable LightIn = new Variable(VariableType.Input, "Light Instance");

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");

        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn = new Variable(VariableType.Input, "methodName");

        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut = new Variable(VariableType.Output, "methodName");

        /// <summary>
        /// Handed as-is to every receiving method; it may be null or any object.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn = new Variable(VariableType.Input, "parameter");

        [Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut = new Variable(VariableType.Output, "parameter");

        /// <summary>
        /// Cast to the SendMessageOptions enum in In, so the input must already hold that enum
        /// type.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn = new Variable(VariableType.Input, "options");

        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut = new Variable(VariableType.Output, "options");

        /// <summary>
        /// Holds the Light itself, since BroadcastMessage returns nothing, which lets the same
        /// light be chained into the next block.
        /// </summary>
        public Variable result = new Variable(VariableType.Output, "result");

        /// <summary>
        /// Registers Exit for the normal path and Error, which In fires instead of making the call
        /// when the light input is missing.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // as yields null both when the input is empty and when it holds something other than a
            // Light.
            var go = LightIn.Value as UnityEngine.Light;

            // Light is a UnityEngine.Object, so this uses Unity's overloaded equality. It is also
            // true for a light that has been destroyed, not only for a real null reference.
            if(go == null)
            {
                // The message is written before Error fires so that blocks run from Error can read
                // it.
                errorMessage.Value = "Light Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the call and leaves every other output, including result,
                // at whatever it held from an earlier run.
                return;
            }

            // Unity calls the named method on every MonoBehaviour on the light's GameObject and on
            // all of its children. The options value decides whether a name with no receiver is
            // reported as an error.
            go.BroadcastMessage(
                (System.String)methodNameIn.Value,
                (System.Object)parameterIn.Value,
                (UnityEngine.SendMessageOptions)optionsIn.Value);

            // Outputs are filled only after BroadcastMessage returns. If a receiver throws, they
            // keep their older values and no trigger fires.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = go;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Two-argument variant: the same null guard and flow as LightBroadcastMessageDo, but without
    /// options, so Unity's default for that choice applies.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
    [VisualLogicBlockDescription("Light.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class LightBroadcastMessageDo1 : LogicBlock
    { 

        public Variable LightIn = new Variable(VariableType.Input, "Light Instance");

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");

        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn = new Variable(VariableType.Input, "methodName");

        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut = new Variable(VariableType.Output, "methodName");

        [Parameter(VariableType.Input, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn = new Variable(VariableType.Input, "parameter");

        [Parameter(VariableType.Output, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut = new Variable(VariableType.Output, "parameter");

        public Variable result = new Variable(VariableType.Output, "result");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Same as conversion and null check as in the four-argument block; destroyed lights
            // also take the Error path.
            var go = LightIn.Value as UnityEngine.Light;

            if(go == null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The parameter is passed to every receiver on the GameObject and its children.
            go.BroadcastMessage(
                (System.String)methodNameIn.Value,
                (System.Object)parameterIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;

            result.Value = go;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Name-only variant: the receivers are called with no argument, and only the method name is
    /// mirrored to an output.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
    [VisualLogicBlockDescription("Light.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class LightBroadcastMessageDo2 : LogicBlock
    { 

        public Variable LightIn = new Variable(VariableType.Input, "Light Instance");

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");

        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn = new Variable(VariableType.Input, "methodName");

        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut = new Variable(VariableType.Output, "methodName");

        public Variable result = new Variable(VariableType.Output, "result");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Same guard: an empty, wrongly typed or destroyed light routes to Error.
            var go = LightIn.Value as UnityEngine.Light;

            if(go == null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            go.BroadcastMessage(
                (System.String)methodNameIn.Value);

            methodNameOut.Value = methodNameIn.Value;

            // Result is set to the light even though no argument was sent, keeping the chaining
            // output the same as in the other variants.
            result.Value = go;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Variant that takes options but no parameter; the same guard and output order apply.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
    [VisualLogicBlockDescription("Light.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class LightBroadcastMessageDo3 : LogicBlock
    { 

        public Variable LightIn = new Variable(VariableType.Input, "Light Instance");

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");

        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn = new Variable(VariableType.Input, "methodName");

        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut = new Variable(VariableType.Output, "methodName");

        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn = new Variable(VariableType.Input, "options");

        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut = new Variable(VariableType.Output, "options");

        public Variable result = new Variable(VariableType.Output, "result");

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var go = LightIn.Value as UnityEngine.Light;

            if(go == null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The receivers get no argument, while options still governs what happens when nothing
            // answers the method name.
            go.BroadcastMessage(
                (System.String)methodNameIn.Value,
                (UnityEngine.SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;

            // As in the other variants, result is the light itself rather than a return value.
            result.Value = go;
            ActivateTrigger();
        }
    }
    #pragma warning restore 0612
    #endregion

    #region [UnityEngine/Light] GetInstanceID (public int GetInstanceID () )

    #pragma warning disable 0612 //CS0612 obsolete warning

    /// <summary>
    /// Light.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - Light Instance (Light)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Light", ParentName = "[Inherited] Light Do")]
    [VisualLogicBlockDescription("Light.GetInstanceID()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete]
    public class LightGetInstanceIDDo : LogicBlock
    { 

        /// <summary>
        /// Same Light Instance input and null guard as the BroadcastMessage blocks.
        /// </summary>
        public Variable LightIn = new Variable(VariableType.Input, "Light Instance");

        #region cached variables
        // cached data
        
        #endregion

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")] public Variable errorMessage = new Variable(VariableType.Output, "Error Message");

        /// <summary>
        /// Typed as Int32; it receives the light's instance ID.
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Int32), Name = "result")]
        public Variable result = new Variable(VariableType.Output, "result");

        /// <summary>
        /// Error is registered next to Exit so that a missing light can be routed without an
        /// exception.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // A wrongly typed input becomes null here and is reported as a missing light rather
            // than as a type error.
            var go = LightIn.Value as UnityEngine.Light;

            if(go == null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unlike the BroadcastMessage blocks, result holds the ID number rather than the
            // light. It is written before ActivateTrigger so that blocks run from the trigger read
            // the new ID.
            result.Value = go.GetInstanceID();
            ActivateTrigger();
        }
    }
    #pragma warning restore 0612
    #endregion

}

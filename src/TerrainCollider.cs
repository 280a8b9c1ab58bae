/*
 * Wraps TerrainCollider instance methods as visual logic blocks, with one class per overload, each
 * marked Obsolete. Each block registers "Exit" and "Error" outputs. On entry it casts the instance
 * input with as; on null it writes an error message, fires "Error" and stops. Otherwise it calls
 * the method, copies each input to the output of the same name, writes result and fires the
 * default trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Here result receives the collider itself, because BroadcastMessage returns nothing; the
    /// instance can therefore be passed onward from this block.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription("TerrainCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class TerrainColliderBroadcastMessageDo1 : LogicBlock {

        public Variable TerrainColliderIn;

        /// <summary>
        /// Written only on the Error path; a successful run does not clear it.
        /// </summary>
        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Out, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            // Error is the second output, taken only when the instance input is not a usable
            // TerrainCollider.
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            // as yields null both when the input is empty and when it holds another type, so both
            // cases reach the Error branch with the same message.
            TerrainCollider instance = TerrainColliderIn.Value as TerrainCollider;
            if (instance == null) {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                // Returning here means methodNameOut, parameterOut and result are not written on
                // this path.
                return;
            }
            // The (string) cast lets a null name through as null, while a non-string value throws
            // before any output is written.
            instance.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
            // Outputs are copied after the call, so they carry exactly the values that were
            // broadcast.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = instance;
            // The default trigger fires only on success, because the Error path returns before
            // reaching it.
            ActivateTrigger();

        }
    }
    /// <summary>
    /// Overload without a parameter value; the null check, echo and result handling match the block
    /// above.
    /// </summary>
    [VisualLogicBlockDescription("TerrainCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [Obsolete]
    public class TerrainColliderBroadcastMessageDo2 : LogicBlock {

        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainCollider instance = TerrainColliderIn.Value as TerrainCollider;
            if (instance == null) {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the method name is passed; no options or parameter input exists on this block.
            instance.BroadcastMessage((string) methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = instance;
            ActivateTrigger();

        }
    }
    /// <summary>
    /// Overload that takes SendMessageOptions instead of a parameter object; the options are echoed
    /// to optionsOut after the call.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription("TerrainCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class TerrainColliderBroadcastMessageDo3 : LogicBlock {

        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.In, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainCollider instance = TerrainColliderIn.Value as TerrainCollider;
            if (instance == null) {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn.Value must cast to the SendMessageOptions enum, or the call throws before
            // the outputs and trigger.
            instance.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = instance;
            ActivateTrigger();

        }
    }
    /// <summary>
    /// Unlike the BroadcastMessage blocks, result is declared as an Int32 output here and receives
    /// the id rather than the instance.
    /// </summary>
    [VisualLogicBlock("GetInstanceID", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription("TerrainCollider.GetInstanceID()\r\n\r\nInput parameters:\r\n - TerrainCollider Instance (TerrainCollider)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete]
    public class TerrainColliderGetInstanceIDDo : LogicBlock {

        public Variable TerrainColliderIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Out, typeof(int), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            TerrainCollider instance = TerrainColliderIn.Value as TerrainCollider;
            if (instance == null) {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The id is written before the trigger, so the block reached through the default
            // output can read it.
            result.Value = instance.GetInstanceID();
            ActivateTrigger();

        }
    }
}

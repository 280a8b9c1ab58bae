/*
 * Wraps BroadcastMessage and GetInstanceID, which OffMeshLink inherits from Component and Object,
 * as visual logic blocks marked Obsolete. Each In reads the link from OffMeshLinkIn with an `as`
 * cast. A null or non-OffMeshLink value writes "OffMeshLink Instance is NULL" to errorMessage and
 * fires "Error". Otherwise the BroadcastMessage blocks make the call and echo their inputs to
 * matching outputs, with result holding the link itself. The GetInstanceID block instead writes
 * the returned int into result.
 */
using System;
using System.Xml.Serialization;

using Obvobex.Elrivik.Runtime;

using UnityEngine;


namespace  Obvobex.Elrivik.UnityEngineBlocks
{
    [System.ObsoleteAttribute]
    [VisualLogicBlock("BroadcastMessage","UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    [VisualLogicBlockDescription("OffMeshLink.BroadcastMessage()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class OffMeshLinkBroadcastMessageDo2 : LogicBlock
    {
        public Variable OffMeshLinkIn;
        /// <summary>
        /// result has no Parameter attribute and receives the link instance, not a return value,
        /// because BroadcastMessage returns void.
        /// </summary>
        public Variable result;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.InputParameter,  typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // A wrong-typed input becomes null here and reports the same "NULL" message as an
            // empty one.
            var OffMeshLink_0 = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            if(OffMeshLink_0 == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.OffMeshLink)OffMeshLink_0).BroadcastMessage(((string)methodNameIn.Value));
            // These outputs are set after the call returns, so an exception thrown from a method
            // reached by the broadcast skips them and the success trigger.
            methodNameOut.Value = methodNameIn.Value;
            // Passing the instance on lets later blocks keep working with the same link.
            result.Value = OffMeshLink_0;
            ActivateTrigger();
        }
    }
    
    [System.ObsoleteAttribute]
    [VisualLogicBlock("BroadcastMessage","UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    [VisualLogicBlockDescription("OffMeshLink.BroadcastMessage()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class OffMeshLinkBroadcastMessageDo3 : LogicBlock
    {
        public Variable OffMeshLinkIn;
        public Variable result;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.OutputParameter,  typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        [Parameter(VariableType.InputParameter,  typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.InputParameter,  typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var OffMeshLink_0 = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            if(OffMeshLink_0 == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            ((UnityEngine.OffMeshLink)OffMeshLink_0).BroadcastMessage(((string)methodNameIn.Value), ((UnityEngine.SendMessageOptions)optionsIn.Value));
            methodNameOut.Value = methodNameIn.Value;
            // optionsIn is forwarded as the boxed value it already holds; only the call above
            // unboxes it, and that unboxing throws NullReferenceException when optionsIn is null.
            optionsOut.Value = optionsIn.Value;
            result.Value = OffMeshLink_0;
            ActivateTrigger();
        }
    }
    
    [System.ObsoleteAttribute]
    [VisualLogicBlock("GetInstanceID","UnityEngine/OffMeshLink", ParentName = "[Inherited] OffMeshLink Do")]
    [VisualLogicBlockDescription("OffMeshLink.GetInstanceID()\r\n\r\nInput parameters:\r\n - OffMeshLink Instance (OffMeshLink)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    public class OffMeshLinkGetInstanceIDDo : LogicBlock
    {
        public Variable OffMeshLinkIn;
        
        /// <summary>
        /// Here result is typed as int, unlike in the BroadcastMessage blocks, where it carries the
        /// link.
        /// </summary>
        [Parameter(VariableType.OutputParameter,  typeof(int), Name = "result")]
        public Variable result;
        
        [Parameter(VariableType.OutputParameter,  typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            var OffMeshLink_0 = OffMeshLinkIn.Value as UnityEngine.OffMeshLink;
            if(OffMeshLink_0 == null)
            {
                errorMessage.Value = "OffMeshLink Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // GetInstanceID comes from UnityEngine.Object; the returned int is boxed into result
            // before the success trigger fires.
            result.Value = ((UnityEngine.OffMeshLink)OffMeshLink_0).GetInstanceID();
            ActivateTrigger();
        }
    }
}

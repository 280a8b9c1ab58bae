/*
 * Wraps members that UnityEngine.Tree inherits from Component and Object as visual logic blocks,
 * all marked obsolete. Three blocks call SendMessage and three call BroadcastMessage, one for each
 * overload, and a last block returns GetInstanceID. Every block's In reads the tree from TreeIn
 * and sends a missing or destroyed tree to the Error trigger with a message. Otherwise it makes
 * the Unity call, then the message blocks copy each input argument to its matching output and put
 * the tree in result, and the unnamed trigger fires. Blocks with the same display name share one
 * menu parent and differ only in the arguments they expose.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Calls the SendMessage overload that takes one value argument. Unity passes that value to
    /// each matching method on the tree's GameObject.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Tree.SendMessage()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
    public class TreeSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Tree to send from. It is read with as, so a value of another type is reported the same
        /// way as null.
        /// </summary>
        public Variable TreeIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
        public Variable valueIn;
        [ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Has no ParameterAttribute, unlike the other outputs. After a successful call it holds
        /// the tree itself, so later blocks can chain on the same instance.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            // Registers Exit and Error. Error fires only when the tree is missing or destroyed.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            Tree treeInstance = TreeIn.Value as Tree;
            // treeInstance is typed Tree, so == uses Unity's object equality and a destroyed tree
            // also takes this branch.
            if(treeInstance == null) {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The receiving methods run before this call returns, so they finish before the
            // outputs are set. If the call throws, the outputs keep their previous values and no
            // trigger fires.
            treeInstance.SendMessage((string)methodNameIn.Value, (System.Object)valueIn.Value);
            // Inputs are copied to outputs after the call, so downstream blocks see exactly the
            // arguments that were sent.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = treeInstance;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Overload that takes only a method name, so receivers are called with no argument and the
    /// block has no value or options ports.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Tree.SendMessage()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
    public class TreeSendMessageDo2 : LogicBlock
    {
        public Variable TreeIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            Tree treeInstance = TreeIn.Value as Tree;
            if(treeInstance == null) {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only methodNameIn is used; the same cast and the same after-call ordering as the
            // first SendMessage block apply.
            treeInstance.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = treeInstance;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Overload that takes SendMessageOptions, which decides whether having no receiver for the
    /// method is reported as an error.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Tree.SendMessage()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
    public class TreeSendMessageDo3 : LogicBlock
    {
        public Variable TreeIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            Tree treeInstance = TreeIn.Value as Tree;
            if(treeInstance == null) {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn is converted to an enum, which cannot be null, so an unset optionsIn makes
            // this cast throw before the message is sent.
            treeInstance.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Options are copied to the output only after the call succeeds.
            optionsOut.Value = optionsIn.Value;
            result.Value = treeInstance;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// BroadcastMessage reaches the tree's GameObject and every child beneath it, while the
    /// SendMessage blocks above stay on the one GameObject.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Tree.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    public class TreeBroadcastMessageDo : LogicBlock
    {
        public Variable TreeIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        [ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;
        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            Tree treeInstance = TreeIn.Value as Tree;
            if(treeInstance == null) {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The same parameter object goes to every receiver in the hierarchy, and options
            // controls whether having no receiver is reported.
            treeInstance.BroadcastMessage((string)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Each of the three inputs is copied to its output after the broadcast, in the order
            // the ports are declared.
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = treeInstance;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same as the previous broadcast block without options, so the overload's default options
    /// apply.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Tree.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    public class TreeBroadcastMessageDo1 : LogicBlock
    {
        public Variable TreeIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "parameter")]
        public Variable parameterIn;
        [ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "parameter")]
        public Variable parameterOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            Tree treeInstance = TreeIn.Value as Tree;
            if(treeInstance == null) {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // parameterIn is passed on unchanged and may be null; only methodNameIn has to be a
            // string.
            treeInstance.BroadcastMessage((string)methodNameIn.Value, (System.Object)parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = treeInstance;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Broadcast with only a method name; receivers in the hierarchy are called with no argument.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Tree.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class TreeBroadcastMessageDo2 : LogicBlock
    {
        public Variable TreeIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            Tree treeInstance = TreeIn.Value as Tree;
            if(treeInstance == null) {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Sends the name alone. The result is set to the tree afterwards, just as in the other
            // message blocks.
            treeInstance.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = treeInstance;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Broadcast with options but no parameter, so it exposes options ports and no parameter ports.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescriptionAttribute("Tree.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    public class TreeBroadcastMessageDo3 : LogicBlock
    {
        public Variable TreeIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            Tree treeInstance = TreeIn.Value as Tree;
            if(treeInstance == null) {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // As with the SendMessage block that takes options, a null optionsIn makes the enum
            // cast throw before anything is broadcast.
            treeInstance.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = treeInstance;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Returns Unity's integer instance ID of the Tree component itself, not its GameObject. There
    /// are no arguments to echo, so result is the only value output.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Tree.GetInstanceID()\r\n\r\nInput parameters:\r\n - Tree Instance (Tree)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Tree", ParentName="[Inherited] Tree Do")]
    [System.ObsoleteAttribute]
    public class TreeGetInstanceIDDo : LogicBlock
    {
        public Variable TreeIn;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Unlike the message blocks, result here carries an int rather than the tree instance.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTriggerAttribute()]
        public void In()
        {
            Tree treeInstance = TreeIn.Value as Tree;
            if(treeInstance == null) {
                errorMessage.Value = "Tree Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The ID is written to result before the trigger fires, so blocks that run next can
            // read it.
            result.Value = treeInstance.GetInstanceID();
            ActivateTrigger();
        }
    }
}

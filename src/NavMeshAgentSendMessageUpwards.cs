/*
 * Wraps Unity's Component.SendMessageUpwards for a NavMeshAgent in four blocks, one per overload:
 * name, value and options; name and value; name alone; name and options. SendMessageUpwards calls
 * the named method on every MonoBehaviour of the agent's game object and then of each ancestor.
 * Each In checks for a live agent and, if there is none, sets a fixed error message and activates
 * "Error". Otherwise it sends the message upwards, mirrors the inputs it used after the call
 * returns, sets result to the agent and activates the parameterless trigger. Each block keeps its
 * own fields and shares no state with the others.
 */
using System;
using UnityEngine;
using Random = System.Random;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Full overload: value goes to every receiver found on the way up the hierarchy, and options
    /// decide whether finding none is an error.
    /// </summary>
    [VisualLogicBlockDescription("NavMeshAgent.SendMessageUpwards()\r\n"
    + "\r\n"
    + "Input parameters:\r\n"
    + " - NavMeshAgent Instance (NavMeshAgent)\r\n"
    + " - methodName (String)\r\n"
    + " - value (Object)\r\n"
    + " - options (SendMessageOptions)\r\n"
    + "\r\n"
    + "Output parameters:\r\n"
    + " - methodName (String)\r\n"
    + " - value (System.Object)\r\n"
    + " - options (SendMessageOptions)\r\n"
    )]
    [System.ObsoleteAttribute]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    public class NavMeshAgentSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Read through an as-cast in In, so only a NavMeshAgent value lets the block proceed.
        /// </summary>
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Incoming, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Any object, null included, is forwarded to the receivers without conversion.
        /// </summary>
        [Parameter(VariableType.Incoming, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Unboxed with an explicit cast in In; null or a value of an unrelated type throws there,
        /// and then no output or trigger is set.
        /// </summary>
        [Parameter(VariableType.Incoming, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Outgoing, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Set to the agent on success; it stays unchanged when the error path is taken.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // A null input or any value that is not a NavMeshAgent becomes null here.
            NavMeshAgent navmeshagent = NavMeshAgentIn.Value as NavMeshAgent;
            // UnityEngine.Object equality also treats a destroyed agent as null.
            if (navmeshagent == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                // Returning early keeps the previous output values instead of clearing them.
                return;
            }

            ((Component)navmeshagent).SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);

            // Receivers on the agent's object and its ancestors have all run by the time these
            // copies are made.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Value without options: this overload falls back to Unity's require-receiver default, so an
    /// error is logged when no object up the chain has the method.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.SendMessageUpwards()\r\n"
    + "\r\n"
    + "Input parameters:\r\n"
    + " - NavMeshAgent Instance (NavMeshAgent)\r\n"
    + " - methodName (String)\r\n"
    + " - value (Object)\r\n"
    + "\r\n"
    + "Output parameters:\r\n"
    + " - methodName (String)\r\n"
    + " - value (System.Object)\r\n"
    )]
    public class NavMeshAgentSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Incoming, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Incoming, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name = "value")]
        public Variable valueOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            NavMeshAgent navmeshagent = NavMeshAgentIn.Value as NavMeshAgent;
            if (navmeshagent == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            ((Component)navmeshagent).SendMessageUpwards((string)methodNameIn.Value, (object)valueIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // The value is mirrored unchanged, whatever its type.
            valueOut.Value = valueIn.Value;

            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-only variant: receivers up the hierarchy are called without an argument, under the
    /// default require-receiver option.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.SendMessageUpwards()\r\n"
    + "\r\n"
    + "Input parameters:\r\n"
    + " - NavMeshAgent Instance (NavMeshAgent)\r\n"
    + " - methodName (String)\r\n"
    + "\r\n"
    + "Output parameters:\r\n"
    + " - methodName (String)\r\n"
    )]
    public class NavMeshAgentSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Incoming, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            NavMeshAgent navmeshagent = NavMeshAgentIn.Value as NavMeshAgent;
            if (navmeshagent == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            ((Component)navmeshagent).SendMessageUpwards((string)methodNameIn.Value);

            // The only input this variant mirrors is the name.
            methodNameOut.Value = methodNameIn.Value;

            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name and options without a value: no argument is sent, but options still control whether a
    /// missing receiver is reported.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.SendMessageUpwards()\r\n"
    + "\r\n"
    + "Input parameters:\r\n"
    + " - NavMeshAgent Instance (NavMeshAgent)\r\n"
    + " - methodName (String)\r\n"
    + " - options (SendMessageOptions)\r\n"
    + "\r\n"
    + "Output parameters:\r\n"
    + " - methodName (String)\r\n"
    + " - options (SendMessageOptions)\r\n"
    )]
    public class NavMeshAgentSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Incoming, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Unboxed in In just like the full overload's options input.
        /// </summary>
        [Parameter(VariableType.Incoming, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Outgoing, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            NavMeshAgent navmeshagent = NavMeshAgentIn.Value as NavMeshAgent;
            if (navmeshagent == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            ((Component)navmeshagent).SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // Copied after the upward send returns, next to the name.
            optionsOut.Value = optionsIn.Value;

            // result is the input agent, since SendMessageUpwards returns nothing.
            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

}

/*
 * Wraps Unity's Component.SendMessage for a NavMeshAgent in four blocks, one per overload: name,
 * value and options; name and value; name alone; name and options. SendMessage calls the named
 * method on every MonoBehaviour of the agent's own game object, not on its children or parents.
 * Each In checks for a live agent and, if there is none, sets a fixed error message and activates
 * "Error". Otherwise it sends the message, mirrors the inputs it used once the call returns, sets
 * result to the agent and activates the parameterless trigger. All state is per-instance fields;
 * the blocks share none.
 */
using System;
using UnityEngine;
using Random = System.Random;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Most complete overload: value is passed to the receiver, and options decide whether a
    /// missing receiver is logged as an error.
    /// </summary>
    [VisualLogicBlockDescription("NavMeshAgent.SendMessage()\r\n"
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
    [VisualLogicBlock("SendMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    public class NavMeshAgentSendMessageDo : LogicBlock
    {
        /// <summary>
        /// Unlike the other inputs it has no Parameter attribute; In accepts its value only when it
        /// is a NavMeshAgent.
        /// </summary>
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Incoming, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Typed as object, so any value, null included, is handed to the receiving method
        /// unchanged.
        /// </summary>
        [Parameter(VariableType.Incoming, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name = "value")]
        public Variable valueOut;

        /// <summary>
        /// Must hold a boxed SendMessageOptions: In unboxes it with an explicit cast, which throws
        /// for null or an unrelated type before any message is sent.
        /// </summary>
        [Parameter(VariableType.Incoming, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Outgoing, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Assigned only on the success path, to the same agent that was read.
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
            // A null input, a non-agent value or a destroyed agent (through UnityEngine.Object
            // equality in the next check) all take the error branch.
            NavMeshAgent navmeshagent = NavMeshAgentIn.Value as NavMeshAgent;
            if (navmeshagent == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                // Outputs and result are left untouched on this path.
                return;
            }

            ((Component)navmeshagent).SendMessage((string)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);

            // Receivers run inside the SendMessage call, so these copies happen only after all of
            // them have returned.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;

            result.Value = (object)navmeshagent;

            // Reached only after a successful send; the failure path used the named "Error"
            // trigger instead.
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Value without options: Unity's default for this overload requires a receiver, so a name no
    /// component implements is logged as an error.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("NavMeshAgent.SendMessage()\r\n"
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
    public class NavMeshAgentSendMessageDo1 : LogicBlock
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

            ((Component)navmeshagent).SendMessage((string)methodNameIn.Value, (object)valueIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // The value is mirrored exactly as received, including null.
            valueOut.Value = valueIn.Value;

            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-only send: the receiving method is called with no argument, and the default
    /// require-receiver option applies.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlock("SendMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [VisualLogicBlockDescription("NavMeshAgent.SendMessage()\r\n"
    + "\r\n"
    + "Input parameters:\r\n"
    + " - NavMeshAgent Instance (NavMeshAgent)\r\n"
    + " - methodName (String)\r\n"
    + "\r\n"
    + "Output parameters:\r\n"
    + " - methodName (String)\r\n"
    )]
    public class NavMeshAgentSendMessageDo2 : LogicBlock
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

            ((Component)navmeshagent).SendMessage((string)methodNameIn.Value);

            // The only mirrored input here is the name.
            methodNameOut.Value = methodNameIn.Value;

            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name and options without a value: receivers get no argument, while the options input still
    /// controls whether a missing receiver is reported.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("NavMeshAgent.SendMessage()\r\n"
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
    [VisualLogicBlock("SendMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    public class NavMeshAgentSendMessageDo3 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Incoming, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        /// <summary>
        /// Unboxed in In like the other options inputs, so null or an unrelated type makes the
        /// block throw before sending.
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

            ((Component)navmeshagent).SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);

            methodNameOut.Value = methodNameIn.Value;
            // Options are mirrored after the send, next to the name.
            optionsOut.Value = optionsIn.Value;

            result.Value = (object)navmeshagent;

            // Fired only when the send returned without an exception.
            ActivateTrigger();
        }
    }

}

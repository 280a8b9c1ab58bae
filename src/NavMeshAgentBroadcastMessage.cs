/*
 * Exposes Unity's Component.BroadcastMessage on a NavMeshAgent as three visual logic blocks, one
 * per overload: name, parameter and options; name and parameter; name only. Each block's In entry
 * reads the agent from its incoming variable. With no live agent it writes a fixed message and
 * activates "Error". Otherwise it broadcasts to every MonoBehaviour on the agent's game object and
 * its children, copies the inputs it used to the matching outputs, stores the agent in result and
 * activates the parameterless trigger. OnInitializeDefaultData registers the "Exit" and "Error"
 * triggers by name.
 */
using System;
using UnityEngine;
using Random = System.Random;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Full overload: the options input picks Unity's SendMessageOptions behaviour, that is,
    /// whether a broadcast that finds no method with the given name is reported as an error or
    /// passes silently.
    /// </summary>
    [VisualLogicBlockDescription("NavMeshAgent.BroadcastMessage()\r\n"
    + "\r\n"
    + "Input parameters:\r\n"
    + " - NavMeshAgent Instance (NavMeshAgent)\r\n"
    + " - methodName (String)\r\n"
    + " - parameter (Object)\r\n"
    + " - options (SendMessageOptions)\r\n"
    + "\r\n"
    + "Output parameters:\r\n"
    + " - methodName (String)\r\n"
    + " - parameter (System.Object)\r\n"
    + " - options (SendMessageOptions)\r\n"
    )]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.ObsoleteAttribute]
    public class NavMeshAgentBroadcastMessageDo : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Incoming, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Incoming, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        [Parameter(VariableType.Incoming, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Outgoing, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;

        /// <summary>
        /// Registers both output triggers up front; In refers to "Error" by name on its failure
        /// path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // The as-cast yields null both for a null input and for any value that is not a
            // NavMeshAgent, so a mis-wired input reaches the error branch instead of throwing.
            NavMeshAgent navmeshagent = NavMeshAgentIn.Value as NavMeshAgent;
            // This comparison uses UnityEngine.Object equality, so an agent whose object has been
            // destroyed also counts as null.
            if (navmeshagent == null)
            {
                errorMessage.Value = "NavMeshAgent Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves every output and result holding whatever they held before
                // this call.
                return;
            }

            ((Component)navmeshagent).BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value, (SendMessageOptions)optionsIn.Value);

            // Outputs are written only after the broadcast returns. If a cast fails first, none of
            // them are set and no trigger fires: a non-string name, or an options value that is
            // null or of an unrelated type.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;

            // result holds the agent that was read, since BroadcastMessage returns nothing.
            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// No options input: this overload uses Unity's default, which reports an error when no
    /// receiver is found.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("NavMeshAgent.BroadcastMessage()\r\n"
    + "\r\n"
    + "Input parameters:\r\n"
    + " - NavMeshAgent Instance (NavMeshAgent)\r\n"
    + " - methodName (String)\r\n"
    + " - parameter (Object)\r\n"
    + "\r\n"
    + "Output parameters:\r\n"
    + " - methodName (String)\r\n"
    + " - parameter (System.Object)\r\n"
    )]
    public class NavMeshAgentBroadcastMessageDo1 : LogicBlock
    {
        public Variable NavMeshAgentIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Incoming, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Outgoing, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Incoming, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Outgoing, typeof(object), Name = "parameter")]
        public Variable parameterOut;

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

            ((Component)navmeshagent).BroadcastMessage((string)methodNameIn.Value, (object)parameterIn.Value);

            // Only the name and the parameter are mirrored; this variant has no options output.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;

            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

    /// <summary>
    /// Name-only variant: receivers are called with no argument, under the default require-receiver
    /// option.
    /// </summary>
    [System.ObsoleteAttribute]
    [VisualLogicBlockDescription("NavMeshAgent.BroadcastMessage()\r\n"
    + "\r\n"
    + "Input parameters:\r\n"
    + " - NavMeshAgent Instance (NavMeshAgent)\r\n"
    + " - methodName (String)\r\n"
    + "\r\n"
    + "Output parameters:\r\n"
    + " - methodName (String)\r\n"
    )]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Do")]
    public class NavMeshAgentBroadcastMessageDo2 : LogicBlock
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

            ((Component)navmeshagent).BroadcastMessage((string)methodNameIn.Value);

            // A null name passes the string cast unchanged and reaches Unity as is; it is mirrored
            // the same way.
            methodNameOut.Value = methodNameIn.Value;

            result.Value = (object)navmeshagent;

            ActivateTrigger();
        }
    }

}

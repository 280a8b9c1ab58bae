/*
 * Wraps single NavMeshAgent property reads and writes as visual logic blocks, one LogicBlock
 * subclass per property: two setters and fifteen getters, all but the first marked Obsolete. Every
 * block follows the same path. OnInitializeDefaultData registers the Exit and Error output
 * triggers. Each call to the In entry trigger then reads the agent from NavMeshAgentIn. A missing
 * agent is reported through errorMessage and the Error trigger; otherwise the block does its one
 * property access and fires the parameterless trigger. The two setters also pass the agent on
 * through NavMeshAgentOut. Blocks share no state; each keeps only its own Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Writes the agent's obstacleAvoidanceType. It is the only block here not marked Obsolete and
    /// the only one grouped under 'NavMeshAgent Set' rather than an '[Inherited]' group.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("obstacleAvoidanceType", "UnityEngine/NavMeshAgent", ParentName = "NavMeshAgent Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets obstacleAvoidanceType (ObstacleAvoidanceType) property of NavMeshAgent")]
    public class NavMeshAgentobstacleAvoidanceTypeSet : LogicBlock
    {
        /// <summary>
        /// Source of the agent. In reads its Value with an as-cast, so anything that isn't a
        /// NavMeshAgent, such as another component or a GameObject, takes the same Error path as
        /// null.
        /// </summary>
        public Variable NavMeshAgentIn;
        /// <summary>
        /// Holds the new avoidance setting. In reads it only once the agent is known to be present,
        /// so it is ignored on the error path.
        /// </summary>
        public Variable obstacleAvoidanceTypeIn;

        /// <summary>
        /// Receives the same agent reference after a successful write so a following block can keep
        /// working on it. It is left untouched when the agent is missing.
        /// </summary>
        public Variable NavMeshAgentOut;

        /// <summary>
        /// Written only on the missing-agent path, so after a successful run it still holds
        /// whatever message an earlier failed run left there.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;



        /// <summary>
        /// Registers the two output triggers In can fire. The 'Error' string here is the same name
        /// In passes to ActivateTrigger, so renaming one means renaming the other.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            // Because agent is typed as a Unity object, the != null test below uses Unity's
            // overloaded equality, so an agent whose component has been destroyed also counts as
            // missing.
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                // The message is set before the trigger fires so blocks wired to Error can read it
                // when they run.
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                // Returns at once so the property is never touched on a missing agent and
                // NavMeshAgentOut keeps its old value.
                return;
            }
            else if (hasAgent == isTrue)
            {

                // The cast is unchecked. A Value that can't be cast to ObstacleAvoidanceType
                // throws out of In, so neither trigger fires and NavMeshAgentOut is not written;
                // only a missing agent is routed to Error.
                agent.obstacleAvoidanceType = (UnityEngine.ObstacleAvoidanceType)(obstacleAvoidanceTypeIn.Value);
                // Written after the assignment, so the agent handed on already carries the new
                // avoidance type when downstream blocks run.
                NavMeshAgentOut.Value = agent;
                // Fires the parameterless trigger, as distinct from the named Error trigger, only
                // after both the property and the output are written.
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    /// <summary>
    /// Reads the agent's enabled flag into a bool output. It sits in the '[Inherited] NavMeshAgent
    /// Get' group.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("enabled", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of NavMeshAgent")]
    [Obsolete]
    public class NavMeshAgentenabledGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// Typed as bool by its Parameter attribute. It is written only when the agent is present,
        /// so after an Error run it keeps its previous value.
        /// </summary>
        [Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
        public Obvobex.Elrivik.Runtime.Variable enabledOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            // Each call to In reads the input again; nothing is cached between calls, so rewiring
            // or changing NavMeshAgentIn takes effect on the next call.
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // The bool is copied into the output, so the value is a snapshot taken when In
                // runs and does not follow later changes to the agent.
                enabledOut.Value = agent.enabled;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    /// <summary>
    /// Writes the agent's enabled flag and passes the agent on. It follows the same pattern as the
    /// obstacle avoidance setter but belongs to the '[Inherited] NavMeshAgent Set' group.
    /// </summary>
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("enabled", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of NavMeshAgent")]
    public class NavMeshAgentenabledSet : LogicBlock
    {
        public Variable NavMeshAgentIn;

        /// <summary>
        /// Declared as a bool input. In casts its Value directly to Boolean once the agent is
        /// found.
        /// </summary>
        [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        public Variable NavMeshAgentOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            // The error text is the same in every block in this file, so a consumer cannot tell
            // from the message alone which block failed.
            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // A Value that can't be cast to Boolean throws here before NavMeshAgentOut is
                // written, so bad input is not reported through the Error trigger, only a missing
                // agent is.
                agent.enabled = (System.Boolean)(enabledIn.Value);
                // Passes on the same agent instance that was just changed, so a following block
                // can read or change it further.
                NavMeshAgentOut.Value = agent;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    /// <summary>
    /// Returns the agent's transform through a Transform-typed output.
    /// </summary>
    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("transform", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of NavMeshAgent")]
    public class NavMeshAgenttransformGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Transform), Name = "transform")]
        public Obvobex.Elrivik.Runtime.Variable transformOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // Stores the Transform reference itself rather than a copy, so blocks reading
                // transformOut work on the live Transform of the agent's object.
                transformOut.Value = agent.transform;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("rigidbody", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of NavMeshAgent")]
    public class NavMeshAgentrigidbodyGet : LogicBlock
    {
        /// <summary>
        /// As in every getter here, this is the only input; the block reads no other value before
        /// its single property access.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        [Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Obvobex.Elrivik.Runtime.Variable rigidbodyOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // Hands on whatever agent.rigidbody returns, including null. A missing Rigidbody
                // is not reported through Error, because only a missing agent reaches that path.
                rigidbodyOut.Value = agent.rigidbody;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("camera", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of NavMeshAgent")]
    public class NavMeshAgentcameraGet : LogicBlock
    {
        /// <summary>
        /// Read with an as-cast in In, so an input holding some other component type is reported as
        /// "NavMeshAgent is NULL".
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        public Obvobex.Elrivik.Runtime.Variable cameraOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // The camera read happens only after the agent check, so a missing agent sends
                // control to Error without touching this property.
                cameraOut.Value = agent.camera;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("light", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return light (Light) property of NavMeshAgent")]
    public class NavMeshAgentlightGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// Typed as UnityEngine.Light by its Parameter attribute, matching the type named in the
        /// block description.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Light), Name = "light")]
        public Obvobex.Elrivik.Runtime.Variable lightOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // The light reference is written before the trigger fires, so blocks run from the
                // trigger see the current value.
                lightOut.Value = agent.light;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("animation", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of NavMeshAgent")]
    public class NavMeshAgentanimationGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// The Parameter Name here matches the property name, while the field name follows the
        /// pattern of the other outputs.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Animation), Name = "animation")]
        public Obvobex.Elrivik.Runtime.Variable animationOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // A null result is passed through unchanged; callers must check animationOut
                // themselves.
                animationOut.Value = agent.animation;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("constantForce", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of NavMeshAgent")]
    public class NavMeshAgentconstantForceGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// The field is named constantforceOut while the Parameter Name is 'constantForce'. Code
        /// that refers to the field must use the field name as written.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
        public Obvobex.Elrivik.Runtime.Variable constantforceOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // Reads the property once per call to In, with no caching, so each trigger
                // reflects the agent's current components.
                constantforceOut.Value = agent.constantForce;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("renderer", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of NavMeshAgent")]
    public class NavMeshAgentrendererGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// Declared as UnityEngine.Renderer. A subclass instance returned by the property still
        /// fits this output.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Renderer), Name = "renderer")]
        public Obvobex.Elrivik.Runtime.Variable rendererOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // If the agent has no renderer, a null is stored and the parameterless trigger
                // still fires rather than Error.
                rendererOut.Value = agent.renderer;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("audio", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of NavMeshAgent")]
    public class NavMeshAgentaudioGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// The Parameter type is AudioSource, while the Parameter Name and the field name use
        /// 'audio'.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
        public Obvobex.Elrivik.Runtime.Variable audioOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // Writes the reference, then fires; the same order as every getter here, so
                // outputs are always set before downstream blocks run.
                audioOut.Value = agent.audio;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("guiText", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of NavMeshAgent")]
    public class NavMeshAgentguiTextGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// The field is named guitextOut while its Parameter Name keeps the property's casing
        /// 'guiText'.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.GUIText), Name = "guiText")]
        public Obvobex.Elrivik.Runtime.Variable guitextOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // Only this line differs from the other getters; the rest of In is the shared
                // missing-agent check and trigger sequence.
                guitextOut.Value = agent.guiText;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("networkView", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of NavMeshAgent")]
    public class NavMeshAgentnetworkViewGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// Typed as UnityEngine.NetworkView. The field name is all lower-case after the prefix,
        /// unlike the 'networkView' Parameter Name.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.NetworkView), Name = "networkView")]
        public Obvobex.Elrivik.Runtime.Variable networkviewOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // A missing NetworkView yields null here and still counts as success, because only
                // the agent itself is null-checked.
                networkviewOut.Value = agent.networkView;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("guiTexture", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of NavMeshAgent")]
    public class NavMeshAgentguiTextureGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// The field is named guitextureOut while the Parameter Name uses 'guiTexture'.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
        public Obvobex.Elrivik.Runtime.Variable guitextureOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // As with the other component getters, the value is passed through unchanged, with
                // no check of its own.
                guitextureOut.Value = agent.guiTexture;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("collider", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of NavMeshAgent")]
    public class NavMeshAgentcolliderGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// Typed as the base Collider, so any collider subtype the property returns can be stored
        /// here.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Collider), Name = "collider")]
        public Obvobex.Elrivik.Runtime.Variable colliderOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // Stores the collider reference, so blocks reading colliderOut work on the
                // component itself rather than a copy.
                colliderOut.Value = agent.collider;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hingeJoint", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of NavMeshAgent")]
    public class NavMeshAgenthingeJointGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// Typed as UnityEngine.HingeJoint. The field name is hingejointOut and the Parameter Name
        /// is 'hingeJoint'.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
        public Obvobex.Elrivik.Runtime.Variable hingejointOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // A null result here counts as success: the parameterless trigger fires and
                // hingejointOut holds null.
                hingejointOut.Value = agent.hingeJoint;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }













    [Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("particleEmitter", "UnityEngine/NavMeshAgent", ParentName = "[Inherited] NavMeshAgent Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of NavMeshAgent")]
    public class NavMeshAgentparticleEmitterGet : LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable NavMeshAgentIn;

        /// <summary>
        /// Typed as UnityEngine.ParticleEmitter. The field name is particleemitterOut and the
        /// Parameter Name is 'particleEmitter'.
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
        public Obvobex.Elrivik.Runtime.Variable particleemitterOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;



        /// <summary>
        /// Same trigger registration as every block in this file, so each block exposes the same
        /// two outputs, 'Exit' and 'Error'.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool isTrue = true;
            UnityEngine.NavMeshAgent agent = NavMeshAgentIn.Value as UnityEngine.NavMeshAgent;
            bool hasAgent = agent != null;

            if (!hasAgent)
            {
                errorMessage.Value = "NavMeshAgent is NULL";
                ActivateTrigger("Error");
                return;
            }
            else if (hasAgent == isTrue)
            {

                // This is the last getter in the file; like the rest, it reads its property once,
                // stores it, and fires the parameterless trigger.
                particleemitterOut.Value = agent.particleEmitter;
                ActivateTrigger();
            }
            else
            {
                return;
            }
        }
    }
}

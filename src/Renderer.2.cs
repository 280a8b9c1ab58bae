/*
 * Wraps Unity's message-dispatch calls on a Renderer (SendMessageUpwards, SendMessage and
 * BroadcastMessage, in several overloads) as visual logic blocks, one class per overload. Each
 * block registers Exit and Error output triggers when its default data is initialized. Its entry
 * method In reads the Renderer Instance input. If that input is missing, is not a Renderer, or is
 * a destroyed Unity object, In writes an error text and fires Error. Otherwise it forwards the
 * method name, plus any value and options inputs, to the Unity call, assigns those same input
 * values to matching outputs, exposes the Renderer as an output and fires the unnamed trigger. The
 * blocks keep no state shared with one another.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region BLOCK: RendererSendMessageUpwardsDo
    /// <summary>
    /// Block for the one-argument SendMessageUpwards overload. No value and no options are passed,
    /// so the receiving methods are called with no argument and Unity applies its default options
    /// to the dispatch.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.SendMessageUpwards()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [Obsolete()]
    public class RendererSendMessageUpwardsDo2 : LogicBlock
    {
        /// <summary>
        /// Supplies the Renderer whose GameObject, and that GameObject's parents up the hierarchy,
        /// receive the message. In reads it with an as-cast, so an object of any other type behaves
        /// like an empty input.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        /// <summary>
        /// Written only on the failure path in In; a successful run leaves whatever text it held
        /// before.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Declares the two named outputs the block can fire. In refers to Error by name, while its
        /// success path goes through the parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // UnityEngine.Object overloads ==, so this branch is taken for a null input, for a
            // value that is not a Renderer, and also for a Renderer whose object has been
            // destroyed.
            if (c == null)
            {
                // Set before Error is activated, so the text is already in place when the error
                // branch runs. No other output is written on this path.
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips both the Unity call and every pass-through output, so those
                // outputs keep whatever values they held from an earlier run.
                return;
            }

            // The message starts at the Renderer's own GameObject and then climbs through each
            // parent, calling the named method on scripts that define it.
            c.SendMessageUpwards((string) methodNameIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // Handing the Renderer on as an output lets later blocks keep working with the same
            // component without re-wiring the original input.
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererSendMessageUpwardsDo
    /// <summary>
    /// Same as the previous block, but with an options input. That input decides, in place of
    /// Unity's default, whether a message that finds no receiver on the GameObject or its ancestors
    /// is reported or ignored.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.SendMessageUpwards()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        " - options (SendMessageOptions)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n" +
        " - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [Obsolete()]
    public class RendererSendMessageUpwardsDo3 : LogicBlock
    {
        /// <summary>
        /// The only input that is checked; methodName and options go to Unity as they are.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Registers the same Exit and Error pair as the other blocks, so graphs can swap between
        /// these overloads without changing their trigger wiring.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // A destroyed Renderer also takes this branch through Unity's overloaded equality, not
            // just a null or wrongly typed input.
            if (c == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                // Nothing is dispatched and no outputs change when the Renderer is missing.
                return;
            }

            // The explicit SendMessageOptions cast is what binds this call to the options overload
            // instead of the one-argument form used by the block above.
            c.SendMessageUpwards((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // The options are passed out as received, after dispatch, so a downstream block sees
            // the same setting this call used.
            optionsOut.Value = optionsIn.Value;
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererSendMessageDo
    /// <summary>
    /// Fullest SendMessage overload: method name, one argument value and options. Unlike
    /// SendMessageUpwards, SendMessage reaches only the scripts on the Renderer's own GameObject,
    /// not its parents or children.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.SendMessage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        " - value (Object)\r\n" +
        " - options (SendMessageOptions)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n" +
        " - value (System.Object)\r\n" +
        " - options (SendMessageOptions)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [Obsolete()]
    public class RendererSendMessageDo : LogicBlock
    {
        /// <summary>
        /// Its GameObject is the sole target of the message.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Output names registered here must match the name passed to ActivateTrigger("Error") in
        /// In.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // Same guard as the other blocks: null, non-Renderer and destroyed Renderers all lead
            // to the Error trigger.
            if (c == null)
            {
                // The error text names only the Renderer input, since that is the only condition
                // this block checks.
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The (object) cast fixes the three-argument value-plus-options overload at compile
            // time. A null valueIn is still sent as an argument, so the receiving method is called
            // with null rather than with no argument.
            c.SendMessage((string) methodNameIn.Value, (object) valueIn.Value, (SendMessageOptions) optionsIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // valueOut gets the input value, not anything produced by the receiving method, since
            // SendMessage returns nothing to read back.
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Set last, after the other pass-through outputs, right before the success trigger
            // fires.
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererSendMessageDo
    /// <summary>
    /// Name-and-value SendMessage overload with no options input, so Unity's default options govern
    /// what happens when no script handles the method.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.SendMessage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        " - value (Object)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n" +
        " - value (System.Object)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [Obsolete()]
    public class RendererSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// The Renderer whose own GameObject receives the message.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        /// <summary>
        /// Runs whenever the block's entry trigger fires; each run repeats the check, the call and
        /// the output writes from scratch.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // Checked before any cast of the other inputs, so an empty Renderer is reported even
            // if methodName or value are also unset.
            if (c == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Because the second argument is typed object, this resolves to SendMessage(string,
            // object) and never to the options overload, even when valueIn holds a
            // SendMessageOptions value; such a value is sent as the argument.
            c.SendMessage((string) methodNameIn.Value, (object) valueIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // Mirrors the input after the call, so downstream blocks can reuse the argument that
            // was sent.
            valueOut.Value = valueIn.Value;
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererSendMessageDo
    /// <summary>
    /// Smallest SendMessage form: only the method name. The receiving methods are called without an
    /// argument, and Unity's default options apply.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.SendMessage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n")]
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [Obsolete()]
    public class RendererSendMessageDo2 : LogicBlock
    {
        /// <summary>
        /// Supplies the GameObject, through this Renderer, on which the named method is looked up.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Exit is registered although In never names it; the success path uses ActivateTrigger
        /// with no name.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // Returns through the Error trigger before any message is sent when the Renderer is
            // missing or destroyed.
            if (c == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only the scripts on this one GameObject are searched, not its parents or children.
            c.SendMessage((string) methodNameIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // Only methodName and the Renderer are passed on, because this overload has no value
            // or options inputs to mirror.
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererSendMessageDo3
    /// <summary>
    /// Name-and-options SendMessage overload. Its attributes are listed in a different order from
    /// the earlier blocks, which does not change how the block behaves.
    /// </summary>
    [VisualLogicBlockAttribute("SendMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.SendMessage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        " - options (SendMessageOptions)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n" +
        " - options (SendMessageOptions)\r\n")]
    [Obsolete()]
    public class RendererSendMessageDo3 : LogicBlock
    {
        /// <summary>
        /// Input Renderer whose own GameObject receives the message.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Gives the block the same Exit and Error outputs as its sibling overloads.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // Unity's overloaded == sends destroyed Renderers down the same Error path as a null
            // input.
            if (c == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The cast to SendMessageOptions selects SendMessage(string, SendMessageOptions).
            // Without it, an object-typed value would bind to the value overload and be sent to
            // the receiver as an argument instead of being read as options.
            c.SendMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // Reports back the options that were actually used for the dispatch.
            optionsOut.Value = optionsIn.Value;
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererBroadcastMessageDo
    /// <summary>
    /// BroadcastMessage counterpart of the full SendMessage block. The message goes to the
    /// Renderer's GameObject and to every child below it in the hierarchy, with one argument and
    /// explicit options.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.BroadcastMessage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        " - parameter (Object)\r\n" +
        " - options (SendMessageOptions)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n" +
        " - parameter (System.Object)\r\n" +
        " - options (SendMessageOptions)\r\n")]
    [Obsolete()]
    public class RendererBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// Its GameObject is the root of the subtree the broadcast walks.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Same trigger pair as every other block, so an Error branch wired for one block fits any
        /// of them.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // A missing, non-Renderer or destroyed input stops the broadcast before any child is
            // reached.
            if (c == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Each receiving method on the GameObject and its children gets the same parameter
            // value. The options govern whether the call reports a message that no script in the
            // subtree handles.
            c.BroadcastMessage((string) methodNameIn.Value, (object) parameterIn.Value, (SendMessageOptions) optionsIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // parameterOut and optionsOut are written only after the broadcast has been made.
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererBroadcastMessageDo1
    /// <summary>
    /// Name-and-parameter BroadcastMessage overload with no options input, so Unity's default
    /// options apply to the whole subtree.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.BroadcastMessage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        " - parameter (Object)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n" +
        " - parameter (System.Object)\r\n")]
    [Obsolete()]
    public class RendererBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// The Renderer whose GameObject and descendants receive the broadcast.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Registers Exit and Error, so the Error name fired below exists on this block.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // Guard shared with the other blocks; it also catches Renderers destroyed since the
            // input was set.
            if (c == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The (object) cast fixes the overload at compile time, so an options-typed value in
            // parameterIn is delivered as the argument rather than read as options.
            c.BroadcastMessage((string) methodNameIn.Value, (object) parameterIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // Mirrors the parameter as given, unchanged by the broadcast.
            parameterOut.Value = parameterIn.Value;
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererBroadcastMessageDo
    /// <summary>
    /// Smallest BroadcastMessage form: the named method is called with no argument on the
    /// GameObject and all its children, under Unity's default options.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.BroadcastMessage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n")]
    [Obsolete()]
    public class RendererBroadcastMessageDo2 : LogicBlock
    {
        /// <summary>
        /// Root of the hierarchy that the broadcast covers.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Trigger registration identical to the sibling blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // On a missing Renderer, the error text is set and Error fires; nothing is broadcast.
            if (c == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // One call reaches every child GameObject, not only the Renderer's own.
            c.BroadcastMessage((string) methodNameIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // The Renderer is exposed even though this overload has no other input besides the
            // method name to pass through.
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion

    #region BLOCK: RendererBroadcastMessageDo3
    /// <summary>
    /// Name-and-options BroadcastMessage overload: no argument is sent, but the options input
    /// decides how a subtree with no receiver is treated.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Renderer", ParentName = "[Inherited] Renderer Do")]
    [VisualLogicBlockDescriptionAttribute(
        "Renderer.BroadcastMessage()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - Renderer Instance (Renderer)\r\n" +
        " - methodName (String)\r\n" +
        " - options (SendMessageOptions)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - methodName (String)\r\n" +
        " - options (SendMessageOptions)\r\n")]
    [Obsolete()]
    public class RendererBroadcastMessageDo3 : LogicBlock
    {
        /// <summary>
        /// Its GameObject and every descendant are searched for the named method.
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(Renderer), Name = "Renderer Instance")]
        public Variable RendererIn;
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        // input message
        [ParameterAttribute(VariableType.Input, typeof(String), Name = "methodName")]
        public Variable methodNameIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(String), Name = "methodName")]
        public Variable methodNameOut;
        // input parameter
        [ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        // output pass-through parameter
        [ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        // output (Renderer component) parameter
        [ParameterAttribute(VariableType.Output, typeof(Renderer), Name = "Renderer")]
        public Variable result;

        /// <summary>
        /// Same Exit and Error pair as the other blocks.
        /// </summary>
        public override void OnInitializeDefaultData()
	    {
	        RegisterOutputTrigger("Exit");
	        RegisterOutputTrigger("Error");
	    }

        [EntryTrigger]
        public void In()
        {
            // get input parameter
            //
            Renderer c = RendererIn.Value as Renderer;
            // Checked first, so the options input is never read when the Renderer is missing.
            if (c == null)
            {
                errorMessage.Value = "Renderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Casting the second argument to SendMessageOptions selects the options overload.
            // Otherwise the object-typed input would bind to the parameter overload and be sent as
            // an argument.
            c.BroadcastMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);

            // setting output value
            //
            methodNameOut.Value = methodNameIn.Value;
            // Passes on the options used for this broadcast, so a later block can repeat the call
            // with the same setting.
            optionsOut.Value = optionsIn.Value;
            result.Value = c;

            // fire trigger
            ActivateTrigger();
        }
    }
    #endregion
}

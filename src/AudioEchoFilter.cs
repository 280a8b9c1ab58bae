/*
 * Wraps the SendMessageUpwards, SendMessage and BroadcastMessage calls of a UnityEngine
 * AudioEchoFilter as ten visual logic blocks derived from LogicBlock, one per overload. Each block
 * reads its component from AudioEchoFilterIn in the entry method In. On a null or
 * non-AudioEchoFilter value it writes a fixed text to errorMessage and fires the "Error" trigger.
 * Otherwise it casts the remaining inputs, makes the Unity call, copies each input to the output
 * of the same name, stores the component in result and calls the parameterless ActivateTrigger.
 * OnInitializeDefaultData registers the "Exit" and "Error" output triggers by name.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Four-argument SendMessageUpwards calls the named method on the MonoBehaviours of the
    /// component's GameObject and then of its ancestors, passing value. The options input decides
    /// whether a missing receiver is reported. The other three SendMessageUpwards blocks share this
    /// block name, category and parent name, and differ only in which of value and options they
    /// pass.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessageUpwards()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioEchoFilterSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// Carries the component to act on, and unlike the other inputs it has no
        /// ParameterAttribute. In reads it with an as-cast, so any value that is not an
        /// AudioEchoFilter takes the error path instead of throwing.
        /// </summary>
        public Variable AudioEchoFilterIn;

        /// <summary>
        /// Written only on the null path in In, so a successful run leaves whatever text it held
        /// from an earlier failure.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		/// <summary>
		/// Read with a plain (string) cast in In. A null value passes through as a null method
		/// name, while a non-string value throws InvalidCastException before SendMessageUpwards
		/// runs.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Passed on as object with no cast, so unlike methodName and options this input cannot
		/// make In throw before the call.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[ParameterAttribute(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		/// <summary>
		/// Unboxed with (SendMessageOptions) in In. A null value therefore throws
		/// NullReferenceException before the call, and no output or trigger is set.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;


        /// <summary>
        /// Set to the same instance that was read from AudioEchoFilterIn, and only on the success
        /// path.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers the two output triggers by name. In fires "Error" explicitly and otherwise
        /// uses the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		/// <summary>
		/// Validates the component, performs the call, mirrors inputs to outputs, then fires a
		/// trigger. Each run fires at most one trigger, and a run that throws fires none.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
            // as yields null both for an empty input and for an object of another type, so both
            // cases reach the check below.
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            // UnityEngine.Object overloads ==, so a component that has been destroyed also
            // compares equal to null here. It is then reported as NULL instead of failing inside
            // the Unity call.
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                // Returning here skips the outputs and result, so after an error they keep their
                // values from the previous successful run.
                return;
            }
			// Arguments are evaluated in the order methodName, value, options, all before the call
			// starts. If options is null, its unboxing throws and no message is sent.
			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// The outputs echo the inputs unchanged and are written only after SendMessageUpwards
			// returns, so a run that throws during the casts leaves them as they were.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			
            // Reached only when the component was found and the call returned, after every output
            // and result have been written.
            ActivateTrigger();
		}
    }

    /// <summary>
    /// Two-argument SendMessageUpwards with no options. Unity then uses its default
    /// SendMessageOptions.RequireReceiver, so a method name that no receiver handles is logged as
    /// an error.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessageUpwards()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterSendMessageUpwardsDo1 : LogicBlock
    {
        /// <summary>
        /// Same as-cast contract as the four-argument block: a null or wrong-typed value selects
        /// the "Error" trigger.
        /// </summary>
        public Variable AudioEchoFilterIn;

        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[ParameterAttribute(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;


        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// value needs no cast, so only the methodName cast can throw here.
			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }

    /// <summary>
    /// One-argument SendMessageUpwards passes no value. Like the two-argument form, it relies on
    /// Unity's default RequireReceiver option.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessageUpwards()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class AudioEchoFilterSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable AudioEchoFilterIn;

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
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// An unmatched method name finds no receiver. Unity logs this rather than throwing, so
			// the block still reaches ActivateTrigger.
			instance.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }

    /// <summary>
    /// SendMessageUpwards with options but no value. The target method gets no argument, while
    /// options still controls whether a missing receiver is an error.
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessageUpwards()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioEchoFilterSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;


        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// With DontRequireReceiver an unmatched name is ignored, and with RequireReceiver it
			// is logged. In both cases the block continues to the trigger.
			instance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }

    /// <summary>
    /// Four-argument SendMessage reaches only the MonoBehaviours on the component's own GameObject,
    /// not its ancestors as the Upwards blocks do. Its inputs, outputs and control flow match
    /// AudioEchoFilterSendMessageUpwardsDo.
    /// </summary>
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class AudioEchoFilterSendMessageDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		/// <summary>
		/// Same (string) cast rule as the other blocks: a null name is passed on, and a non-string
		/// value throws before SendMessage.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[ParameterAttribute(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		[ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;


        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// The options unboxing runs before SendMessage, so a null options input stops the
			// block with an exception and no trigger.
			instance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }

    /// <summary>
    /// Two-argument SendMessage on the component's own GameObject, using Unity's default
    /// RequireReceiver option.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterSendMessageDo1 : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[ParameterAttribute(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;


        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Only methodName is cast here, and value is handed to SendMessage as the object it
			// already is.
			instance.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }

    /// <summary>
    /// One-argument SendMessage passes no value and uses the default option, so methodName is its
    /// only echoed input.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterSendMessageDo2 : LogicBlock
    {
        public Variable AudioEchoFilterIn;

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
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// A successful call sets methodNameOut and result, and leaves errorMessage untouched.
			instance.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }

    /// <summary>
    /// SendMessage with options and no value, the own-GameObject counterpart of
    /// AudioEchoFilterSendMessageUpwardsDo3.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockDescription(@"AudioEchoFilter.SendMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterSendMessageDo3 : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;


        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// The methodName cast and the options unboxing both run before the call, so either can
			// throw with nothing sent and no trigger fired.
			instance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }

    /// <summary>
    /// Four-argument BroadcastMessage targets the component's GameObject and its children, the
    /// opposite direction from SendMessageUpwards. Its object input is named parameter rather than
    /// value, giving parameterIn and parameterOut.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.BroadcastMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterBroadcastMessageDo : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// Plays the same role as valueIn in the SendMessage blocks and is passed on without a
		/// cast.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;

		[ParameterAttribute(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;

		[ParameterAttribute(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[ParameterAttribute(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;


        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// Casts happen in argument order before the broadcast. A null options input throws
			// before any child receives the message.
			instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }

    /// <summary>
    /// BroadcastMessage with a parameter but no options, so Unity's default RequireReceiver
    /// applies.
    /// </summary>
    [VisualLogicBlockDescription(@"AudioEchoFilter.BroadcastMessage()

Input parameters:
 - AudioEchoFilter Instance (AudioEchoFilter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
    public class AudioEchoFilterBroadcastMessageDo1 : LogicBlock
    {
        public Variable AudioEchoFilterIn;

        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;


		[ParameterAttribute(VariableType.Input, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(object), Name = "parameter")]
		public Variable parameterIn;

		[ParameterAttribute(VariableType.Output, typeof(object), Name = "parameter")]
		public Variable parameterOut;


        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
            AudioEchoFilter instance = AudioEchoFilterIn.Value as AudioEchoFilter;
			
            if (instance == null)
            {
                errorMessage.Value = "AudioEchoFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
			// parameterIn is passed uncast, so only the methodName cast can throw before the
			// broadcast. The echoes and result are written only after it returns.
			instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			
            ActivateTrigger();
		}
    }
}

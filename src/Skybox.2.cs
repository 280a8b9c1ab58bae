/*
 * Wraps the message-sending and instance-id calls of a Skybox component as obsolete visual logic
 * blocks. Each block's In entry reads a Skybox from SkyboxIn; an empty or wrongly typed input
 * writes an error text and fires Error. Otherwise the block calls SendMessage or BroadcastMessage
 * with a method name and, depending on the block, an argument and SendMessageOptions. It then
 * echoes each input to its matching output, stores the Skybox itself in result and fires the
 * parameterless trigger. The GetInstanceID block instead puts an integer id into result, and
 * blocks sharing a display name differ only in the overload they call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;
    
    /// <summary>
    /// Calls SendMessage with a name only, so Unity invokes that method on every script of the
    /// Skybox's GameObject; with this overload's default options, a name that no script defines
    /// makes Unity log an error.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [VisualLogicBlockDescription("Skybox.SendMessage()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class SkyboxSendMessageDo2 : LogicBlock
    {
        /// <summary>
        /// The local variable of the same name in In shadows this field, which is why In reads the
        /// field as this.SkyboxIn.
        /// </summary>
        public Variable SkyboxIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        /// <summary>
        /// Copied unchanged from methodNameIn after the call, so later blocks can reuse the name
        /// without wiring the input again.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// On success it receives the Skybox instance, so the block can be chained; it is the only
        /// output here without a Parameter attribute.
        /// </summary>
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In ()
		{
			// The as cast turns both a null input and an object of another type into null, so both
			// report the same message.
			var SkyboxIn = this.SkyboxIn.Value as UnityEngine.Skybox;
			// UnityEngine.Object overloads ==, so a destroyed Skybox also takes this branch.
			if (SkyboxIn == null) {
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger ("Error");
			} else {
				// Casting to object first makes the string cast a runtime check: a null name
				// passes through as null, while a non-string value such as 5 throws
				// InvalidCastException before any output is written.
				SkyboxIn.SendMessage ((System.String)(System.Object)methodNameIn.Value);
				// Outputs are written only after SendMessage returns, and Unity runs the receivers
				// during that call, so downstream blocks start after them.
				methodNameOut.Value = methodNameIn.Value;
				result.Value = SkyboxIn;
				ActivateTrigger ();
			}
		}
    }

    /// <summary>
    /// Same as the name-only block but also passes SendMessageOptions, so with DontRequireReceiver
    /// a name that no script defines is skipped silently.
    /// </summary>
    [VisualLogicBlockDescription("Skybox.SendMessage()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [Obsolete]
    public class SkyboxSendMessageDo3 : LogicBlock
    {
        public Variable SkyboxIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// If this variable holds null, the unboxing cast in In throws before the message is sent.
        /// </summary>
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In ()
		{
			var SkyboxIn = this.SkyboxIn.Value as UnityEngine.Skybox;
			if (SkyboxIn == null) {
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger ("Error");
			} else {
				// Arguments are cast left to right, so a bad methodName throws before options is
				// read.
				SkyboxIn.SendMessage ((System.String)(System.Object)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = SkyboxIn;
				ActivateTrigger ();
			}
		}
    }

    /// <summary>
    /// BroadcastMessage reaches scripts on the Skybox's GameObject and on all of its children,
    /// while SendMessage stays on the one GameObject.
    /// </summary>
    [VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [VisualLogicBlockDescriptionAttribute("Skybox.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class SkyboxBroadcastMessageDo : LogicBlock
    {
        public Variable SkyboxIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        /// <summary>
        /// Passed as the single argument to each receiving method; the object cast in In accepts
        /// any value, including null.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;
        
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		[EntryTrigger()]
		public void In ()
		{
			var SkyboxIn = this.SkyboxIn.Value as UnityEngine.Skybox;
			if (SkyboxIn == null) {
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger ("Error");
			} else {
				// If methodName has the wrong type, the call throws before parameter or options
				// are read, and no output is written.
				SkyboxIn.BroadcastMessage ((System.String)(System.Object)methodNameIn.Value,(System.Object)parameterIn.Value,(SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = SkyboxIn;
				ActivateTrigger ();
			}
		}
    }

    /// <summary>
    /// Two-argument broadcast: name and parameter, using the default options of that overload.
    /// </summary>
    [VisualLogicBlockDescription("Skybox.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [Obsolete]
    public class SkyboxBroadcastMessageDo1 : LogicBlock
    {
        public Variable SkyboxIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        
        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In ()
		{
			var SkyboxIn = this.SkyboxIn.Value as UnityEngine.Skybox;
			if (SkyboxIn == null) {
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger ("Error");
			} else {
				// The parameter reaches each receiver unchanged, for example the same boxed 3 for
				// every child.
				SkyboxIn.BroadcastMessage ((System.String)(System.Object)methodNameIn.Value,(System.Object)parameterIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				result.Value = SkyboxIn;
				ActivateTrigger ();
			}
		}
    }

    /// <summary>
    /// Name-only broadcast; no argument is passed to the receivers.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [Obsolete]
    [VisualLogicBlockDescription("Skybox.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    public class SkyboxBroadcastMessageDo2 : LogicBlock
    {
        public Variable SkyboxIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In ()
		{
			var SkyboxIn = this.SkyboxIn.Value as UnityEngine.Skybox;
			if (SkyboxIn == null) {
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger ("Error");
			} else {
				// Without options this overload requires a receiver, so a name that no script on
				// the object or its children defines makes Unity log an error.
				SkyboxIn.BroadcastMessage ((System.String)(System.Object)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				result.Value = SkyboxIn;
				ActivateTrigger ();
			}
		}
    }

    /// <summary>
    /// Name plus options, with no argument; matches the SendMessage block with options but also
    /// reaches the children.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [VisualLogicBlockDescription("Skybox.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class SkyboxBroadcastMessageDo3 : LogicBlock
    {
        public Variable SkyboxIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        
        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        
        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In ()
		{
			var SkyboxIn = this.SkyboxIn.Value as UnityEngine.Skybox;
			if (SkyboxIn == null) {
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger ("Error");
			} else {
				// A null options value throws at its cast before BroadcastMessage runs.
				SkyboxIn.BroadcastMessage ((System.String)(System.Object)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				optionsOut.Value = optionsIn.Value;
				result.Value = SkyboxIn;
				ActivateTrigger ();
			}
		}
    }

    /// <summary>
    /// Unlike the message blocks, result here is an int, the id Unity gives this Skybox object, not
    /// the Skybox itself.
    /// </summary>
    [VisualLogicBlockDescription("Skybox.GetInstanceID()\r\n\r\nInput parameters:\r\n - Skybox Instance (Skybox)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/Skybox", ParentName = "[Inherited] Skybox Do")]
    [Obsolete]
    public class SkyboxGetInstanceIDDo : LogicBlock
    {
        public Variable SkyboxIn;
        
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Written only on the success path; after an Error run it keeps its previous value.
        /// </summary>
        [Parameter(VariableType.Output, typeof(int), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

		[EntryTrigger()]
		public void In ()
		{
			var SkyboxIn = this.SkyboxIn.Value as UnityEngine.Skybox;
			if (SkyboxIn == null) {
				errorMessage.Value = "Skybox Instance is NULL";
				ActivateTrigger ("Error");
			} else {
				// Apart from the Skybox, no other input is read, so the null check is the only way
				// this block reaches Error.
				result.Value = SkyboxIn.GetInstanceID ();
				ActivateTrigger ();
			}
		}
    }


}

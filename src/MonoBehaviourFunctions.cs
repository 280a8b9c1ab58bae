/*
 * Wraps single UnityEngine.MonoBehaviour methods as visual logic blocks. Each class is a
 * LogicBlock: its attributes put it under the "UnityEngine/MonoBehaviour" category and describe
 * its ports, its OnInitializeDefaultData registers its output triggers, and its In entry trigger
 * does the work. In reads the target instance and arguments from input Variables and casts them to
 * the types the Unity method needs. It then makes the call, copies each input to its matching
 * output Variable, stores the return value or the instance itself in result, and fires a trigger.
 * Most blocks guard the instance with an as-cast and route a missing or wrong-typed instance to an
 * Error trigger; the print block and the two IsInvoking blocks have no such path.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Logs through the static MonoBehaviour.print, so this block needs no instance input and has
	/// no Error trigger.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.print()

Input parameters:
 - message (Object)

Output parameters:
 - message (System.Object)
"
	)]
	[
	VisualLogicBlockAttribute("print", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")
	]
	public class MonoBehaviourprintDo : LogicBlock
	{
		[ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "message")]
		public Variable messageIn;

		[ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "message")]
		public Variable messageOut;

		public override void OnInitializeDefaultData()
		{
			// Exit is the only trigger registered here; the custom triggers that
			// GetUseCustomTriggers enables are fired separately at the end of In.
			this.RegisterOutputTrigger("Exit");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour.print(messageIn.Value);
			// The message is printed before it is copied, so the output always holds exactly what
			// was logged.
			messageOut.Value = messageIn.Value;
			// The default trigger is activated before any custom triggers.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Opts this block into custom triggers; it is the only class in this file that overrides
		/// this method.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}	
	}

	[VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.Invoke()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - time (Single)

Output parameters:
 - methodName (String)
 - time (Single)
"
	)]
	[
	VisualLogicBlockAttribute("Invoke", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")
	]
	public class MonoBehaviourInvokeDo : LogicBlock
	{
		/// <summary>
		/// Holds the target instance. Unlike the argument Variables it has no ParameterAttribute,
		/// and In accepts its value only if it is a MonoBehaviour.
		/// </summary>
		public Variable MonoBehaviourIn;

		/// <summary>
		/// Written only on the Error path, just before the Error trigger fires; a later successful
		/// call leaves the old text in place.
		/// </summary>
		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(System.Single), Name = "time")]
		public Variable timeIn;

		[ParameterAttribute(VariableType.Output, typeof(System.Single), Name = "time")]
		public Variable timeOut;

		/// <summary>
		/// Receives the instance the call was made on, since Invoke itself returns nothing.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// Registered alongside Exit; In activates it by name when the instance check fails.
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null both for an unset value and for an object of another type,
			// so one check covers both cases.
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			// Because the static type is MonoBehaviour, Unity's overloaded equality also treats a
			// destroyed component as null here, which sends it to the Error path.
			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				// Returning skips the Unity call and every output copy, so after an error the
				// outputs keep their previous values.
				return;
			}

			// Schedules the named method on this instance after time seconds. The float cast is an
			// unboxing cast, so Value must hold a boxed float: a boxed int such as 2 throws
			// InvalidCastException, while 2f works. A null methodName passes through the string
			// cast as null.
			MonoBehaviourIn_.Invoke((string)this.methodNameIn.Value, (float)this.timeIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			timeOut.Value = timeIn.Value;
			result.Value = MonoBehaviourIn_;
			// Every output is assigned before this call, so whatever the Exit trigger leads to
			// sees this call's values rather than stale ones.
			ActivateTrigger();
		}
	}


	[
	VisualLogicBlockAttribute("InvokeRepeating", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do"),
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.InvokeRepeating()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - time (Single)
 - repeatRate (Single)

Output parameters:
 - methodName (String)
 - time (Single)
 - repeatRate (Single)
"
	)]
	public class MonoBehaviourInvokeRepeatingDo : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(System.Single), Name = "time")]
		public Variable timeIn;

		[ParameterAttribute(VariableType.Output, typeof(System.Single), Name = "time")]
		public Variable timeOut;

		/// <summary>
		/// Repeat interval in seconds. Like MonoBehaviourIn it carries no ParameterAttribute,
		/// unlike timeIn.
		/// </summary>
		public Variable repeatRateIn;

		public Variable repeatRateOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			// The first call comes after time seconds and then repeats every repeatRate seconds
			// until cancelled; with time 1 and repeatRate 0.5 it runs at 1, 1.5, 2 and so on. All
			// three casts follow the same exact-type unboxing rule as in the Invoke block.
			MonoBehaviourIn_.InvokeRepeating((string)this.methodNameIn.Value, (float)this.timeIn.Value, (float)repeatRateIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			timeOut.Value = timeIn.Value;
			repeatRateOut.Value = repeatRateIn.Value;
			result.Value = MonoBehaviourIn_;
			ActivateTrigger();
		}
	}


	[
	VisualLogicBlockAttribute("CancelInvoke", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do"),
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.CancelInvoke()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)

"
	)]
	public class MonoBehaviourCancelInvokeDo : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			// The parameterless overload cancels every pending Invoke and InvokeRepeating on this
			// MonoBehaviour instance only.
			MonoBehaviourIn_.CancelInvoke();
			result.Value = MonoBehaviourIn_;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Uses the same Unity method and display name as the block above, but the methodName overload;
	/// the two differ only in their ports and class name.
	/// </summary>
	[
	VisualLogicBlockAttribute("CancelInvoke", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do"),
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.CancelInvoke()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
"
	)]
	public class MonoBehaviourCancelInvokeDo1 : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Cancels only pending invokes of the named method on this instance; invokes of other
			// names keep running.
			MonoBehaviourIn_.CancelInvoke((string)this.methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = MonoBehaviourIn_;
			ActivateTrigger();
		}
	}


	[
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.IsInvoking()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
 - result (Boolean)
"
	)]
	[
	VisualLogicBlockAttribute("IsInvoking", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")
	]
	public class MonoBehaviourIsInvokingDo : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// Instead of Exit and Error this block registers TRUE and FALSE, so the boolean result
			// chooses the outgoing path.
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			// This is a direct cast rather than as. A non-MonoBehaviour value throws
			// InvalidCastException, and a null value reaches the IsInvoking call below, so neither
			// case reaches a trigger.
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = (UnityEngine.MonoBehaviour)this.MonoBehaviourIn.Value;
			// The bool is boxed into result and unboxed again by the branch below.
			result.Value = MonoBehaviourIn_.IsInvoking((string)this.methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;

			// A true result uses the parameterless ActivateTrigger, while a false result names
			// FALSE explicitly.
			if ((bool)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}


	/// <summary>
	/// Overload without methodName: it asks whether any invoke at all is pending on the instance.
	/// </summary>
	[
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.IsInvoking()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)

Output parameters:
 - result (Boolean)
"
	)]

	[
	VisualLogicBlockAttribute("IsInvoking", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")
	]
	public class MonoBehaviourIsInvokingDo1 : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			// Same direct cast as the block above, with the same behaviour on null or wrong-typed
			// input.
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = (UnityEngine.MonoBehaviour)this.MonoBehaviourIn.Value;
			result.Value = MonoBehaviourIn_.IsInvoking();

			if ((bool)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[
	VisualLogicBlockAttribute("StartCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do"),
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.StartCoroutine()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - routine (IEnumerator)

Output parameters:
 - routine (IEnumerator)
 - result (Coroutine)
"
	)]
	public class MonoBehaviourStartCoroutineDo : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Expected to hold an IEnumerator, such as one returned by calling an iterator method;
		/// routineOut mirrors it once the coroutine has started.
		/// </summary>
		public Variable routineIn;
		public Variable routineOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			// The reference cast throws InvalidCastException for a value that is not an
			// IEnumerator. Here result receives the returned Coroutine handle, not the instance.
			result.Value = MonoBehaviourIn_.StartCoroutine((System.Collections.IEnumerator)routineIn.Value);
			routineOut.Value = routineIn.Value;
			ActivateTrigger();
		}

	}

	/// <summary>
	/// Same shape as the StartCoroutine block above, but calls StartCoroutine_Auto with the
	/// enumerator.
	/// </summary>
	[
	VisualLogicBlockAttribute("StartCoroutine_Auto", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do"),
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.StartCoroutine_Auto()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - routine (IEnumerator)

Output parameters:
 - routine (IEnumerator)
 - result (Coroutine)
"
	)]
	public class MonoBehaviourStartCoroutine_AutoDo : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable routineIn;
		public Variable routineOut;

		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			result.Value = MonoBehaviourIn_.StartCoroutine_Auto((System.Collections.IEnumerator)routineIn.Value);
			routineOut.Value = routineIn.Value;
			ActivateTrigger();
		}
	}

	[
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.StartCoroutine()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - result (Coroutine)
"
	)]

	[
	VisualLogicBlockAttribute("StartCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")
	]
	public class MonoBehaviourStartCoroutineDo1 : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;

		[ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;

		[ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Starts the coroutine by method name with a single argument. valueIn is passed as
			// object without a cast, so any value, including null, is accepted here.
			result.Value = MonoBehaviourIn_.StartCoroutine((string)this.methodNameIn.Value, this.valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			ActivateTrigger();
		}
	}

	[
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.StartCoroutine()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
 - result (Coroutine)
"
	)]

	[
	VisualLogicBlockAttribute("StartCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do")
	]
	public class MonoBehaviourStartCoroutineDo2 : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Name-only overload, for a coroutine method that takes no parameters.
			result.Value = MonoBehaviourIn_.StartCoroutine((string)this.methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			ActivateTrigger();
		}
	}

	[
	VisualLogicBlockAttribute("StopCoroutine", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do"),
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.StopCoroutine()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
"
	)]
	public class MonoBehaviourStopCoroutineDo : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;

		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			// The string overload stops coroutines on this instance that were started by name,
			// such as through the methodName blocks above.
			MonoBehaviourIn_.StopCoroutine((string)this.methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = MonoBehaviourIn_;
			ActivateTrigger();
		}
	}


	[
	VisualLogicBlockAttribute("StopAllCoroutines", "UnityEngine/MonoBehaviour", ParentName = "MonoBehaviour Do"),
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.StopAllCoroutines()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)

"
	)]
	public class MonoBehaviourStopAllCoroutinesDo : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");

				return;
			}

			// Stops the coroutines running on this instance only.
			MonoBehaviourIn_.StopAllCoroutines();
			result.Value = MonoBehaviourIn_;
			ActivateTrigger();
		}
	}

	[
	VisualLogicBlockDescriptionAttribute
	(
	@"MonoBehaviour.GetComponent()

Input parameters:
 - MonoBehaviour Instance (MonoBehaviour)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
"
	)]
	[Obsolete]
	[
	VisualLogicBlockAttribute("GetComponent", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Do")
	]
	public class MonoBehaviourGetComponentDo : LogicBlock
	{
		public Variable MonoBehaviourIn;

		[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;

		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		////////////////////////////////////////
		// Triggers

		[EntryTrigger]
		public void In()
		{
			UnityEngine.MonoBehaviour MonoBehaviourIn_ = this.MonoBehaviourIn.Value as UnityEngine.MonoBehaviour;

			if (MonoBehaviourIn_ == null)
			{
				this.errorMessage.Value = "MonoBehaviour Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// The System.Type cast lets null through. result receives the first Component of that
			// type on the instance's GameObject, or null if there is none.
			result.Value = MonoBehaviourIn_.GetComponent((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}

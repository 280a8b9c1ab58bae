/*
 * Wraps Component methods inherited by UnityEngine.InteractiveCloth (GetComponentsInChildren,
 * GetComponents, CompareTag, SendMessageUpwards, SendMessage) as visual logic blocks, with one
 * block class per overload. Each block reads its instance and arguments from Variable fields when
 * its entry trigger In fires, makes the call, then copies every input argument to a matching
 * output Variable. Output trigger names are registered in OnInitializeDefaultData, and In chooses
 * among them. All blocks except the CompareTag one check the instance first: they write an error
 * text and fire "Error" instead of calling. If a call or cast throws, no outputs are written and
 * no trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block for GetComponentsInChildren with only a type argument; its result holds the matching
	/// components as a Component array.
	/// </summary>
	[VisualLogicBlockAttribute ("GetComponentsInChildren",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.GetComponentsInChildren()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[System.Obsolete]
	public class InteractiveClothGetComponentsInChildrenDo : LogicBlock
	{
		/// <summary>
		/// Holds the target instance; unlike the other fields it has no Parameter attribute, and In
		/// reads it through an as-cast.
		/// </summary>
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter (VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter (VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
	
		/// <summary>
		/// Registers the exit names: In fires "Error" by name, and otherwise calls the no-argument
		/// ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			// The as-cast yields null both for an empty value and for an object of another type,
			// so both cases reach the Error branch below instead of throwing.
			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			// The variable is typed as a Unity object, so this comparison uses Unity's overloaded
			// equality, and a destroyed instance also counts as null here.
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// A null Type value passes the cast unchanged; a value that is not a Type throws
			// InvalidCastException here, before any output is set.
			result.Value = aInteractiveCloth.GetComponentsInChildren((System.Type)tIn.Value);


			// The type is copied only after the call succeeds, so the output still holds its old
			// value if the call throws.
			tOut.Value = tIn.Value;


			// Success path; the error path above returns early, so exactly one trigger fires per
			// run.
			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Same as the previous block, plus an includeInactive flag that is passed to
	/// GetComponentsInChildren.
	/// </summary>
	[VisualLogicBlockAttribute ("GetComponentsInChildren",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.GetComponentsInChildren()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[System.Obsolete]
	public class InteractiveClothGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter (VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter (VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn;
		[Parameter (VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut;
		[Parameter (VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// Unboxing to Boolean needs a stored bool: a null includeInactive value throws
			// NullReferenceException, and a value of another type throws InvalidCastException.
			result.Value = aInteractiveCloth.GetComponentsInChildren((System.Type)tIn.Value,(System.Boolean)includeInactiveIn.Value);


			tOut.Value = tIn.Value;
	
			// Copied after the call, like tOut, so both outputs change together or not at all.
			includeInactiveOut.Value = includeInactiveIn.Value;


			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Block for GetComponents with a type argument, searching the components on the instance's own
	/// GameObject.
	/// </summary>
	[VisualLogicBlockAttribute ("GetComponents",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.GetComponents()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[System.Obsolete]
	public class InteractiveClothGetComponentsDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter (VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[Parameter (VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// The Type cast follows the same rules as in the GetComponentsInChildren block: null
			// passes and a non-Type value throws.
			result.Value = aInteractiveCloth.GetComponents((System.Type)typeIn.Value);


			typeOut.Value = typeIn.Value;


			ActivateTrigger ();
		}
	}
	/// <summary>
	/// CompareTag block: it branches on the boolean result instead of an Error exit and has no null
	/// check on the instance.
	/// </summary>
	[VisualLogicBlockAttribute ("CompareTag",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.CompareTag()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[System.Obsolete]
	public class InteractiveClothCompareTagDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.String), Name = "tag")]
		public Variable tagIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "tag")]
		public Variable tagOut;
		[Parameter (VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			// No "Error" trigger is registered, and errorMessage is never written by In in this
			// block.
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger()]
		public void In ()
		{
			// A direct cast, not as: a null value leaves the variable null and the CompareTag call
			// below throws NullReferenceException, while a value of another type throws
			// InvalidCastException here.
			var aInteractiveCloth = (UnityEngine.InteractiveCloth)InteractiveClothIn.Value ;
	
			// The result is stored before the branch because the if below reads it back from
			// result.Value.
			result.Value = aInteractiveCloth.CompareTag((System.String)tagIn.Value);


			tagOut.Value = tagIn.Value;


			// Example: with tag "Player" and a matching object, result is true and the no-argument
			// trigger fires; with "Enemy" on that object, result is false and "FALSE" fires.
			if ((bool)result.Value)
				ActivateTrigger ();
			else
				ActivateTrigger ("FALSE");
		}
	}
	/// <summary>
	/// SendMessageUpwards with method name, value and options; the message goes to the instance's
	/// GameObject and its ancestors.
	/// </summary>
	[VisualLogicBlockAttribute ("SendMessageUpwards",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.SendMessageUpwards()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageUpwardsDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter (VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		[Parameter (VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// This result has no Parameter attribute; In fills it with the instance itself, since
		/// SendMessageUpwards returns nothing.
		/// </summary>
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// All three arguments are cast before the call; a null options value cannot be unboxed
			// to SendMessageOptions and throws.
			aInteractiveCloth.SendMessageUpwards((System.String)methodNameIn.Value,(System.Object)valueIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);


			methodNameOut.Value = methodNameIn.Value;


			// The value is passed through as an object, so the output holds the same reference or
			// boxed value.
			valueOut.Value = valueIn.Value;


			optionsOut.Value = optionsIn.Value;


			// Storing the instance lets a following block reuse the same target without another
			// lookup.
			result.Value = (object)aInteractiveCloth;


			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Overload without options; Unity's own default options apply to the call.
	/// </summary>
	[VisualLogicBlockAttribute ("SendMessageUpwards",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.SendMessageUpwards()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter (VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// Same call as the three-argument block, minus the options cast, so a missing options
			// value cannot fail here.
			aInteractiveCloth.SendMessageUpwards((System.String)methodNameIn.Value,(System.Object)valueIn.Value);


			methodNameOut.Value = methodNameIn.Value;


			valueOut.Value = valueIn.Value;


			result.Value = (object)aInteractiveCloth;


			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Overload with only a method name; no value is sent with the message.
	/// </summary>
	[VisualLogicBlockAttribute ("SendMessageUpwards",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.SendMessageUpwards()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			aInteractiveCloth.SendMessageUpwards((System.String)methodNameIn.Value);


			methodNameOut.Value = methodNameIn.Value;


			// As in the other message blocks, result ends up as the instance that received the
			// call.
			result.Value = (object)aInteractiveCloth;


			ActivateTrigger ();
		}
	}
	/// <summary>
	/// Overload with method name and options but no value argument.
	/// </summary>
	[VisualLogicBlockAttribute ("SendMessageUpwards",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.SendMessageUpwards()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// Only the name and the options are cast; a null name passes the string cast
			// unchanged.
			aInteractiveCloth.SendMessageUpwards((System.String)methodNameIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);


			methodNameOut.Value = methodNameIn.Value;


			optionsOut.Value = optionsIn.Value;


			result.Value = (object)aInteractiveCloth;


			ActivateTrigger ();
		}
	}
	/// <summary>
	/// SendMessage with name, value and options; unlike the upward variant it targets only the
	/// instance's own GameObject.
	/// </summary>
	[VisualLogicBlockAttribute ("SendMessage",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.SendMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageDo : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter (VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		[Parameter (VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// The outputs below are written only if this call returns normally.
			aInteractiveCloth.SendMessage((System.String)methodNameIn.Value,(System.Object)valueIn.Value,(UnityEngine.SendMessageOptions)optionsIn.Value);


			methodNameOut.Value = methodNameIn.Value;


			valueOut.Value = valueIn.Value;


			optionsOut.Value = optionsIn.Value;


			result.Value = (object)aInteractiveCloth;


			ActivateTrigger ();
		}
	}
	/// <summary>
	/// SendMessage overload with name and value, without options.
	/// </summary>
	[VisualLogicBlockAttribute ("SendMessage",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.SendMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageDo1 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn;
		[Parameter (VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut;
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// Casting the value to object never throws, so only the name cast can fail before the
			// call.
			aInteractiveCloth.SendMessage((System.String)methodNameIn.Value,(System.Object)valueIn.Value);


			methodNameOut.Value = methodNameIn.Value;


			valueOut.Value = valueIn.Value;


			result.Value = (object)aInteractiveCloth;


			ActivateTrigger ();
		}
	}
	/// <summary>
	/// SendMessage overload with only a method name.
	/// </summary>
	[VisualLogicBlockAttribute ("SendMessage",
		"UnityEngine/InteractiveCloth",
		ParentName = "[Inherited] InteractiveCloth Do")]
	[VisualLogicBlockDescriptionAttribute (@"InteractiveCloth.SendMessage()

Input parameters:
 - InteractiveCloth Instance (InteractiveCloth)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.Obsolete]
	public class InteractiveClothSendMessageDo2 : LogicBlock
	{
		public Variable InteractiveClothIn;
		[Parameter (VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
	
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger()]
		public void In ()
		{

			UnityEngine.InteractiveCloth aInteractiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth ;
			
			if (aInteractiveCloth == null) {
				errorMessage.Value = "InteractiveCloth Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

	
			// A null instance never reaches this call, because the check above fires "Error" and
			// returns.
			aInteractiveCloth.SendMessage((System.String)methodNameIn.Value);


			methodNameOut.Value = methodNameIn.Value;


			// Same pass-through of the instance as in the other message blocks.
			result.Value = (object)aInteractiveCloth;


			// Fires only after every output is written, so downstream blocks see the final values.
			ActivateTrigger ();
		}
	}
}

/*
 * Exposes properties of Unity's GUIStyle to the visual logic graph, with one block per property
 * and direction. Getters and setters share one In pattern. Each takes the style from GUIStyleIn
 * and sends a null or non-GUIStyle input to the Error trigger with a fixed errorMessage. Otherwise
 * it reads the property into its output or assigns the input to it, then fires the default
 * trigger. GUIStyle is a class, so setters change the style object they were given and pass that
 * same reference on through GUIStyleOut, where other holders of it see the change. The none block
 * has no entry trigger and supplies its value only when read.
 */
using System;
using UnityEngine;

// This namespace added for DLL compiler mode
namespace Obvobex.Elrivik.UnityEngineBlocks
{

	#region Get

	/// <summary>
	/// Has no In method and registers no triggers. The attribute on the field names
	/// noneOut_onGetValue as its get-value handler, so the value comes from that handler rather
	/// than from an execution step.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("none", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return none (GUIStyle) property of GUIStyle")]
	public class GUIStylenoneGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Ties the none field to the handler below by giving the method's name as a string.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterEventsAttribute(OnGetValueDelegate = "noneOut_onGetValue")]
		public Obvobex.Elrivik.Runtime.Variable none; // Type: UnityEngine.GUIStyle
		/// <summary>
		/// Ignores every other field of args and always sets the shared static GUIStyle.none, so
		/// each read yields the same object.
		/// </summary>
		public void noneOut_onGetValue(Obvobex.Elrivik.Runtime.VariableEventArgs args)
		{
			args.variableValue = GUIStyle.none;
		}
	}

	/// <summary>
	/// Copies the style's name string into nameOut; nameOut is written only on the success path.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return name (String) property of GUIStyle")]
	public class GUIStylenameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUIStyleIn; // Type: UnityEngine.GUIStyle
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut; // Type: System.String
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		/// <summary>
		/// Exit is registered before Error. In fires the no-argument ActivateTrigger on success and
		/// names Error explicitly on failure.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The as cast returns null both for an empty input and for a value of another type, so
			// either case reaches the Error branch instead of throwing.
			UnityEngine.GUIStyle style = GUIStyleIn.Value as UnityEngine.GUIStyle;
			// Casting both sides to System.Object forces a plain reference comparison; the ternary
			// maps a present style to case 1 and null to case 0.
			switch (((System.Object)(style)) != ((System.Object)null) ? 1 : 0)
			{
				default:
					return;

				case 1:
					// Only reached with a non-null style, so reading style.name here cannot hit a
					// null reference.
					nameOut.Value = style.name;
					ActivateTrigger();
					return;

				case 0:
					// The text is the same in every block of this file, so it does not tell which
					// block or property failed.
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}

	#endregion

	#region Set

	/// <summary>
	/// Assigns nameIn to the name of the style in GUIStyleIn, then outputs that same style.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets name (String) property of GUIStyle")]
	public class GUIStylenameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUIStyleIn; // Type: UnityEngine.GUIStyle
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Input, typeof(string), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn; // Type: System.String
		public Obvobex.Elrivik.Runtime.Variable GUIStyleOut; // Type: UnityEngine.GUIStyle
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.GUIStyle style = GUIStyleIn.Value as UnityEngine.GUIStyle;
			switch (((System.Object)(style)) != ((System.Object)null) ? 1 : 0)
			{
				default:
					return;

				case 1:
					// The string cast lets a null nameIn through as null. A non-string value
					// throws InvalidCastException here, which the null-style check does not cover.
					style.name = (System.String)(nameIn.Value);
					// This is the same reference that came in, not a copy, because GUIStyle is a
					// class.
					GUIStyleOut.Value = style;
					ActivateTrigger();
					return;

				case 0:
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}

	/// <summary>
	/// Reads the style's normal GUIStyleState into normalOut, with the same null routing as the
	/// name getter.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("normal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return normal (GUIStyleState) property of GUIStyle")]
	public class GUIStylenormalGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUIStyleIn; // Type: UnityEngine.GUIStyle
		public Obvobex.Elrivik.Runtime.Variable normalOut; // Type: UnityEngine.GUIStyleState
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.GUIStyle style = GUIStyleIn.Value as UnityEngine.GUIStyle;
			switch (((System.Object)(style)) != ((System.Object)null) ? 1 : 0)
			{
				default:
					return;

				case 1:
					normalOut.Value = style.normal;
					ActivateTrigger();
					return;

				case 0:
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}

	/// <summary>
	/// Assigns normalIn as the style's normal state and outputs the updated style.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("normal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets normal (GUIStyleState) property of GUIStyle")]
	public class GUIStylenormalSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUIStyleIn; // Type: UnityEngine.GUIStyle
		public Obvobex.Elrivik.Runtime.Variable normalIn; // Type: UnityEngine.GUIStyleState
		public Obvobex.Elrivik.Runtime.Variable GUIStyleOut; // Type: UnityEngine.GUIStyle
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.GUIStyle style = GUIStyleIn.Value as UnityEngine.GUIStyle;
			switch (((System.Object)(style)) != ((System.Object)null) ? 1 : 0)
			{
				default:
					return;

				case 1:
					// A reference cast: a null normalIn is stored as null, and a value of another
					// type throws InvalidCastException.
					style.normal = (UnityEngine.GUIStyleState)(normalIn.Value);
					GUIStyleOut.Value = style;
					ActivateTrigger();
					return;

				case 0:
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}

	/// <summary>
	/// Reads the style's hover GUIStyleState into hoverOut; a null or wrong-typed style goes to
	/// Error.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hover (GUIStyleState) property of GUIStyle")]
	public class GUIStylehoverGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUIStyleIn; // Type: UnityEngine.GUIStyle
		public Obvobex.Elrivik.Runtime.Variable hoverOut; // Type: UnityEngine.GUIStyleState
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.GUIStyle style = GUIStyleIn.Value as UnityEngine.GUIStyle;
			switch (((System.Object)(style)) != ((System.Object)null) ? 1 : 0)
			{
				default:
					return;

				case 1:
					hoverOut.Value = style.hover;
					ActivateTrigger();
					return;

				case 0:
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}

	/// <summary>
	/// Assigns hoverIn as the hover state of the incoming style object and outputs that object.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets hover (GUIStyleState) property of GUIStyle")]
	public class GUIStylehoverSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUIStyleIn; // Type: UnityEngine.GUIStyle
		public Obvobex.Elrivik.Runtime.Variable hoverIn; // Type: UnityEngine.GUIStyleState
		public Obvobex.Elrivik.Runtime.Variable GUIStyleOut; // Type: UnityEngine.GUIStyle
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.GUIStyle style = GUIStyleIn.Value as UnityEngine.GUIStyle;
			switch (((System.Object)(style)) != ((System.Object)null) ? 1 : 0)
			{
				default:
					return;

				case 1:
					// As in the normal setter, the cast passes null through and throws on a value
					// that is not a GUIStyleState.
					style.hover = (UnityEngine.GUIStyleState)(hoverIn.Value);
					GUIStyleOut.Value = style;
					ActivateTrigger();
					return;

				case 0:
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}

	/// <summary>
	/// Reads the style's active GUIStyleState into activeOut, with the same null check and Error
	/// routing.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return active (GUIStyleState) property of GUIStyle")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("active", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get")]
	public class GUIStyleactiveGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUIStyleIn; // Type: UnityEngine.GUIStyle
		public Obvobex.Elrivik.Runtime.Variable activeOut; // Type: UnityEngine.GUIStyleState
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Output, typeof(string), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage; // Type: System.String

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.GUIStyle style = GUIStyleIn.Value as UnityEngine.GUIStyle;
			switch (((System.Object)(style)) != ((System.Object)null) ? 1 : 0)
			{
				default:
					return;

				case 1:
					activeOut.Value = style.active;
					ActivateTrigger();
					return;

				case 0:
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}

	#endregion

}

/*
 * Exposes properties of a Unity GUISkin as visual logic blocks: one Get class per property, and a
 * matching Set class for 8 of the 10 properties. Every block registers an Exit and an Error output
 * trigger in OnInitializeDefaultData, and its In entry first reads the skin from GUISkinIn. When
 * that value is not a GUISkin, In writes an error message, fires Error and stops. A Get block
 * copies one skin property into its output variable. A Set block casts its input variable to the
 * property's type, assigns it on the skin, and passes the same skin object on through GUISkinOut
 * before firing the trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This is the first Get/Set pair, and every later pair repeats its layout. Pairs differ only
	/// in the skin property they touch and the type the Set side casts its input to.
	/// </summary>
	[VisualLogicBlock("horizontalScrollbarRightButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	[VisualLogicBlockDescription("Return horizontalScrollbarRightButton (GUIStyle) property of GUISkin")]
	public class GUISkinhorizontalScrollbarRightButtonGet : LogicBlock
	{
		/// <summary>
		/// Expected to hold a GUISkin. Any other value, including null, is treated as a missing
		/// skin by the as-cast in In.
		/// </summary>
		public Variable GUISkinIn;
		public Variable horizontalscrollbarrightbuttonOut;

		/// <summary>
		/// Written only on the failure path. After a successful run it still holds whatever message
		/// an earlier failed run left in it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares the two outgoing triggers by name. In fires Error by that exact string, so the
		/// two spellings have to stay in step.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Boolean condition = true;

			// The as-cast yields null instead of throwing for a wrong type. For example, a string
			// or a GUIStyle fed into GUISkinIn ends up on the Error path with the message GUISkin
			// is NULL.
			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			// The early return stops the method right after the Error trigger. The output variable
			// keeps its previous value and the no-argument trigger is not fired.
			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			// isValid is true whenever execution reaches here, and condition is the constant true.
			// So this branch runs on every call that passed the null check.
			if (isValid == condition)
			{

				// GUIStyle is a reference type, so the output receives the same style object the
				// skin holds rather than a copy. Edits made to it downstream change the skin's
				// style too.
				horizontalscrollbarrightbuttonOut.Value = GUISkin.horizontalScrollbarRightButton;

				// Fired only after the output is written, so anything wired to this trigger reads
				// the new value.
				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Needs both a skin and a new style. The skin is edited in place rather than copied.
	/// </summary>
	[VisualLogicBlock("horizontalScrollbarRightButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	[VisualLogicBlockDescription("Sets horizontalScrollbarRightButton (GUIStyle) property of GUISkin")]
	public class GUISkinhorizontalScrollbarRightButtonSet : LogicBlock
	{
		public Variable GUISkinIn;
		/// <summary>
		/// Read with an explicit cast in In. A null value reaches the property setter as null,
		/// while a value of any other type throws InvalidCastException.
		/// </summary>
		public Variable horizontalScrollbarRightButtonIn;
		public Variable GUISkinOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{
				// The assignment comes before GUISkinOut and the trigger. If the cast throws,
				// neither the output nor the trigger is updated and the skin is left as it was.
				GUISkin.horizontalScrollbarRightButton = (GUIStyle)horizontalScrollbarRightButtonIn.Value;

				// Passes on the same skin reference it was given, so blocks can be chained. Any
				// other holder of this skin also sees the change.
				GUISkinOut.Value = GUISkin;

				ActivateTrigger();
			}
		}
	}
	
	[VisualLogicBlock("verticalScrollbar", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	[VisualLogicBlockDescription("Return verticalScrollbar (GUIStyle) property of GUISkin")]
	public class GUISkinverticalScrollbarGet : LogicBlock
	{
		public Variable GUISkinIn;
		/// <summary>
		/// Unlike the output field in the first Get block, this one carries a Parameter attribute
		/// that states its type as GUIStyle and its label.
		/// </summary>
		[Parameter(VariableType.Output, typeof(GUIStyle), Name = "verticalScrollbar")]
		public Variable verticalscrollbarOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				// Same path as the first getter: a valid skin gives its vertical scrollbar style
				// to the output, and a missing skin gives only the error message.
				verticalscrollbarOut.Value = GUISkin.verticalScrollbar;

				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlock("verticalScrollbar", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	[VisualLogicBlockDescription("Sets verticalScrollbar (GUIStyle) property of GUISkin")]
	public class GUISkinverticalScrollbarSet : LogicBlock
	{
		public Variable GUISkinIn;
		/// <summary>
		/// The Parameter attribute states this input as a GUIStyle, and In casts it to exactly that
		/// type.
		/// </summary>
		[Parameter(VariableType.Input, typeof(GUIStyle), Name = "verticalScrollbar")]
		public Variable verticalScrollbarIn;
		public Variable GUISkinOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{
				// If the cast fails here, GUISkinOut keeps its old value, because the output is
				// assigned only after this line succeeds.
				GUISkin.verticalScrollbar = (GUIStyle)verticalScrollbarIn.Value;

				GUISkinOut.Value = GUISkin;

				ActivateTrigger();
			}
		}
	}
	
	
	[VisualLogicBlock("verticalScrollbarThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	[VisualLogicBlockDescription("Return verticalScrollbarThumb (GUIStyle) property of GUISkin")]
	public class GUISkinverticalScrollbarThumbGet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable verticalscrollbarthumbOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				// Reads the thumb style with the same null handling as the getters above.
				verticalscrollbarthumbOut.Value = GUISkin.verticalScrollbarThumb;

				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlock("verticalScrollbarThumb", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	[VisualLogicBlockDescription("Sets verticalScrollbarThumb (GUIStyle) property of GUISkin")]
	public class GUISkinverticalScrollbarThumbSet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable verticalScrollbarThumbIn;
		public Variable GUISkinOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{
				// Example: with GUISkinIn holding a skin and verticalScrollbarThumbIn holding a
				// GUIStyle, the skin's thumb style is replaced and the skin goes to GUISkinOut.
				// With GUISkinIn empty, nothing is cast and only Error fires.
				GUISkin.verticalScrollbarThumb = (GUIStyle)verticalScrollbarThumbIn.Value;

				GUISkinOut.Value = GUISkin;

				ActivateTrigger();
			}
		}
	}
	
	
	[VisualLogicBlock("verticalScrollbarUpButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	[VisualLogicBlockDescription("Return verticalScrollbarUpButton (GUIStyle) property of GUISkin")]
	public class GUISkinverticalScrollbarUpButtonGet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable verticalscrollbarupbuttonOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				// The output is the up-button style object itself, shared with the skin.
				verticalscrollbarupbuttonOut.Value = GUISkin.verticalScrollbarUpButton;

				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlock("verticalScrollbarUpButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	[VisualLogicBlockDescription("Sets verticalScrollbarUpButton (GUIStyle) property of GUISkin")]
	public class GUISkinverticalScrollbarUpButtonSet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable verticalScrollbarUpButtonIn;
		public Variable GUISkinOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{
				// The skin is checked first, so a bad style value is only discovered once a real
				// skin has been supplied.
				GUISkin.verticalScrollbarUpButton = (GUIStyle)verticalScrollbarUpButtonIn.Value;

				GUISkinOut.Value = GUISkin;

				ActivateTrigger();
			}
		}
	}
	
	
	[VisualLogicBlock("verticalScrollbarDownButton", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	[VisualLogicBlockDescription("Return verticalScrollbarDownButton (GUIStyle) property of GUISkin")]
	public class GUISkinverticalScrollbarDownButtonGet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable verticalscrollbardownbuttonOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				// Like the other style getters, this runs only after the skin check has passed.
				verticalscrollbardownbuttonOut.Value = GUISkin.verticalScrollbarDownButton;

				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlock("verticalScrollbarDownButton", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	[VisualLogicBlockDescription("Sets verticalScrollbarDownButton (GUIStyle) property of GUISkin")]
	public class GUISkinverticalScrollbarDownButtonSet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable verticalScrollbarDownButtonIn;
		public Variable GUISkinOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{
				GUISkin.verticalScrollbarDownButton = (GUIStyle)verticalScrollbarDownButtonIn.Value;

				// The same instance that came in through GUISkinIn goes out, now with its
				// down-button style replaced.
				GUISkinOut.Value = GUISkin;

				ActivateTrigger();
			}
		}
	}
	
	
	[VisualLogicBlock("scrollView", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	[VisualLogicBlockDescription("Return scrollView (GUIStyle) property of GUISkin")]
	public class GUISkinscrollViewGet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable scrollviewOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				// Hands out the scroll view style that the skin currently holds.
				scrollviewOut.Value = GUISkin.scrollView;

				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlock("scrollView", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	[VisualLogicBlockDescription("Sets scrollView (GUIStyle) property of GUISkin")]
	public class GUISkinscrollViewSet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable scrollViewIn;
		public Variable GUISkinOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{
				// The cast and assignment happen in one step. A failing cast therefore leaves the
				// skin's scrollView untouched.
				GUISkin.scrollView = (GUIStyle)scrollViewIn.Value;

				GUISkinOut.Value = GUISkin;

				ActivateTrigger();
			}
		}
	}
	
	
	/// <summary>
	/// customStyles is an array of GUIStyle.
	/// </summary>
	[VisualLogicBlock("customStyles", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	[VisualLogicBlockDescription("Return customStyles (GUIStyle[]) property of GUISkin")]
	public class GUISkincustomStylesGet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable customstylesOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				// The output receives whatever GUIStyle array the property returns. It is not
				// copied or checked here, so an empty array passes through unchanged.
				customstylesOut.Value = GUISkin.customStyles;

				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlock("customStyles", "UnityEngine/GUISkin", ParentName = "GUISkin Set")]
	[VisualLogicBlockDescription("Sets customStyles (GUIStyle[]) property of GUISkin")]
	public class GUISkincustomStylesSet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable customStylesIn;
		public Variable GUISkinOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{
				// The cast requires an actual GUIStyle array. A single GUIStyle in customStylesIn
				// throws InvalidCastException, and a null input is handed to the setter as null.
				GUISkin.customStyles = (GUIStyle[])customStylesIn.Value;

				GUISkinOut.Value = GUISkin;

				ActivateTrigger();
			}
		}
	}
	
	
	/// <summary>
	/// Reads the skin's GUISettings object into settingsOut, with the same null handling as the
	/// style getters.
	/// </summary>
	[VisualLogicBlock("settings", "UnityEngine/GUISkin", ParentName = "GUISkin Get")]
	[VisualLogicBlockDescription("Return settings (GUISettings) property of GUISkin")]
	public class GUISkinsettingsGet : LogicBlock
	{
		public Variable GUISkinIn;
		public Variable settingsOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				settingsOut.Value = GUISkin.settings;

				ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// name and hideFlags are members that GUISkin inherits from UnityEngine.Object, which matches
	/// the Inherited parent label. The Obsolete attribute makes the compiler warn wherever these
	/// classes are referenced from code.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Get")]
	[VisualLogicBlockDescription("Return name (String) property of GUISkin")]
	[Obsolete]
	public class GUISkinnameGet : LogicBlock
	{
		public Variable GUISkinIn;
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				// The name string is copied into the output. An empty name is passed on like any
				// other and does not take the Error path.
				nameOut.Value = GUISkin.name;

				ActivateTrigger();
			}
		}
	}

	[VisualLogicBlock("name", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Set")]
	[VisualLogicBlockDescription("Sets name (String) property of GUISkin")]
	[Obsolete]
	public class GUISkinnameSet : LogicBlock
	{
		public Variable GUISkinIn;
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		public Variable GUISkinOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{
				// The string cast accepts null, which reaches the name setter unchanged. A
				// non-string value such as a number throws InvalidCastException before the skin is
				// touched.
				GUISkin.name = (string)nameIn.Value;

				// As in the other setters, the renamed skin is the same object that arrived on
				// GUISkinIn.
				GUISkinOut.Value = GUISkin;

				ActivateTrigger();
			}
		}
	}
	
	
	[VisualLogicBlock("hideFlags", "UnityEngine/GUISkin", ParentName = "[Inherited] GUISkin Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GUISkin")]
	[Obsolete]
	public class GUISkinhideFlagsGet : LogicBlock
	{
		public Variable GUISkinIn;
		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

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
			Boolean condition = true;

			GUISkin GUISkin = GUISkinIn.Value as GUISkin;

			Boolean isValid = GUISkin != null;

			if (!isValid)
			{
				errorMessage.Value = "GUISkin is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isValid == condition)
			{

				// HideFlags is an enum value type, so the output captures the flags as they are at
				// this moment. Changing the skin's hideFlags later does not alter what was read.
				hideflagsOut.Value = GUISkin.hideFlags;

				ActivateTrigger();
			}
		}
	}
}

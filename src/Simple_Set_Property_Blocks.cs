/*
 * Exposes UnityEngine.GUIStyle properties to visual logic graphs as small blocks that either read
 * a property or write it. The properties covered are the state properties (active, onNormal,
 * onHover, onActive, focused, onFocused), the RectOffset properties (border, margin, padding,
 * overflow) and font; active has only a writing block here. Every block's In entry trigger takes
 * the GUIStyle from GUIStyleIn. A Get block then puts the property's value in its output variable,
 * while a Set block assigns the value from its input variable and passes the same style on through
 * GUIStyleOut. Each block registers Exit and Error outlets in OnInitializeDefaultData, calls
 * ActivateTrigger with no argument on success, and on a missing style writes errorMessage before
 * firing Error.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes GUIStyle.active from activeIn. The value is cast directly to GUIStyleState, so a null
	/// activeIn stores null on the style, and a value of any other type throws InvalidCastException
	/// instead of taking the Error path; only the style is checked before the assignment.
	/// </summary>
	[VisualLogicBlockDescription("Sets active (GUIStyleState) property of GUIStyle")]
	[VisualLogicBlock( "active", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStyleactiveSet : LogicBlock
	{
		/// <summary>
		/// Style to change. It is read with the as operator, so null and any value that is not a
		/// GUIStyle are both treated as a missing style.
		/// </summary>
		public Variable GUIStyleIn;
		public Variable activeIn;
		/// <summary>
		/// Receives the same GUIStyle reference that came in, after the change, so chained Set
		/// blocks keep editing one object.
		/// </summary>
		public Variable GUIStyleOut;
		/// <summary>
		/// Text written on the Error path. Nothing is assigned to it on success, so after a
		/// successful run it keeps whatever it held before.
		/// </summary>
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the Exit and Error outlets this block can fire; the "Error" name must match
		/// the string passed to ActivateTrigger in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			// The null test becomes 1 or 0, so the switch has exactly two cases and every input
			// reaches one of them and returns. For example, a GUIStyleIn holding a string gives
			// style == null and case 0.
			switch (style != null ? 1 : 0)
			{
				case 1:
					// The property is assigned before the style is published and the trigger
					// fires, so blocks after the success outlet see the new state.
					style.active = (UnityEngine.GUIStyleState)activeIn.Value;
					GUIStyleOut.Value = style;
					ActivateTrigger();
					return;
				case 0:
					// The message is set first so that it is already in errorMessage when the
					// Error trigger runs whatever is connected to it.
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}
	/// <summary>
	/// Reads GUIStyle.onNormal into onnormalOut. The style is not changed and not passed on, so a
	/// graph that needs the style afterwards must keep its own link to it.
	/// </summary>
	[VisualLogicBlock( "onNormal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	[VisualLogicBlockDescription("Return onNormal (GUIStyleState) property of GUIStyle")]
	public class GUIStyleonNormalGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable onnormalOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					// GUIStyleState is a reference type, so the conversion to object stores the
					// reference the property returns rather than a converted value.
					onnormalOut.Value = (object)style.onNormal;
					ActivateTrigger();
					return;
				// onnormalOut is left untouched on this path, so it may still hold the value from
				// an earlier successful run.
				case 0:
					errorMessage.Value = "GUIStyle is NULL";
					ActivateTrigger("Error");
					return;
			}
		}
	}
	/// <summary>
	/// Writes GUIStyle.onNormal from onNormalIn and forwards the edited style. A wrongly typed
	/// onNormalIn throws at the cast, while null is stored as it is.
	/// </summary>
	[VisualLogicBlockDescription("Sets onNormal (GUIStyleState) property of GUIStyle")]
	[VisualLogicBlock( "onNormal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStyleonNormalSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable onNormalIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					style.onNormal = (UnityEngine.GUIStyleState)onNormalIn.Value;
					// GUIStyleOut gets the input reference, not a copy, so the change is also
					// visible through GUIStyleIn and through any other holder of the style.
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
	/// Reads GUIStyle.onHover into onhoverOut. A wired-in style leaves its onHover state in
	/// onhoverOut and then takes the success trigger. An empty GUIStyleIn fires Error instead and
	/// leaves onhoverOut unchanged.
	/// </summary>
	[VisualLogicBlock( "onHover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	[VisualLogicBlockDescription("Return onHover (GUIStyleState) property of GUIStyle")]
	public class GUIStyleonHoverGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable onhoverOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Reading with as means a wrong type and null end up alike, and neither throws.
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					onhoverOut.Value = (object)style.onHover;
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
	/// Writes GUIStyle.onHover from onHoverIn. The steps in In run in the same order as in every
	/// Set block here: assign the property, publish the style, fire the trigger.
	/// </summary>
	[VisualLogicBlock( "onHover", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	[VisualLogicBlockDescription("Sets onHover (GUIStyleState) property of GUIStyle")]
	public class GUIStyleonHoverSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable onHoverIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					// The cast runs only after the style has been found non-null, so a missing
					// style reports through Error even when onHoverIn is also of the wrong type.
					style.onHover = (UnityEngine.GUIStyleState)onHoverIn.Value;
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
	/// Reads GUIStyle.onActive into onactiveOut. Outlet registration and the error path match the
	/// other Get blocks.
	/// </summary>
	[VisualLogicBlockDescription("Return onActive (GUIStyleState) property of GUIStyle")]
	[VisualLogicBlock( "onActive", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStyleonActiveGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable onactiveOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					// The value passes through unchanged; a null onActive on a non-null style
					// still takes the success path.
					onactiveOut.Value = (object)style.onActive;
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
	/// Writes GUIStyle.onActive from onActiveIn and passes the style on through GUIStyleOut.
	/// onActiveIn must hold a GUIStyleState or null.
	/// </summary>
	[VisualLogicBlockDescription("Sets onActive (GUIStyleState) property of GUIStyle")]
	[VisualLogicBlock( "onActive", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStyleonActiveSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable onActiveIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					style.onActive = (UnityEngine.GUIStyleState)onActiveIn.Value;
					// The output is set only after the assignment succeeds, so if the cast throws,
					// GUIStyleOut keeps its previous value.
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
	/// Reads GUIStyle.focused into focusedOut, using the same null check and Error path as the
	/// other Get blocks.
	/// </summary>
	[VisualLogicBlockDescription("Return focused (GUIStyleState) property of GUIStyle")]
	[VisualLogicBlock( "focused", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylefocusedGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable focusedOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					focusedOut.Value = (object)style.focused;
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
	/// Writes GUIStyle.focused from focusedIn and forwards the edited style through GUIStyleOut.
	/// </summary>
	[VisualLogicBlock( "focused", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	[VisualLogicBlockDescription("Sets focused (GUIStyleState) property of GUIStyle")]
	public class GUIStylefocusedSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable focusedIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					style.focused = (UnityEngine.GUIStyleState)focusedIn.Value;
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
	/// Reads GUIStyle.onFocused into onfocusedOut. Only GUIStyleIn is checked, because the property
	/// value itself is passed on as it is.
	/// </summary>
	[VisualLogicBlockDescription("Return onFocused (GUIStyleState) property of GUIStyle")]
	[VisualLogicBlock( "onFocused", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStyleonFocusedGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable onfocusedOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					onfocusedOut.Value = (object)style.onFocused;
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
	/// Writes GUIStyle.onFocused from onFocusedIn. A missing style sets errorMessage and fires
	/// Error without touching GUIStyleOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets onFocused (GUIStyleState) property of GUIStyle")]
	[VisualLogicBlock( "onFocused", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStyleonFocusedSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable onFocusedIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					style.onFocused = (UnityEngine.GUIStyleState)onFocusedIn.Value;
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
	/// Reads GUIStyle.border, a RectOffset, into borderOut. RectOffset is a class, so borderOut
	/// refers to the object the property returns rather than holding separate numbers.
	/// </summary>
	[VisualLogicBlockDescription("Return border (RectOffset) property of GUIStyle")]
	[VisualLogicBlock( "border", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStyleborderGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable borderOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					borderOut.Value = (object)style.border;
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
	/// Writes GUIStyle.border from borderIn, which must hold a RectOffset or null. Any other type,
	/// such as a Rect or an int, throws at the cast in In.
	/// </summary>
	[VisualLogicBlockDescription("Sets border (RectOffset) property of GUIStyle")]
	[VisualLogicBlock( "border", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStyleborderSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable borderIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					style.border = (UnityEngine.RectOffset)borderIn.Value;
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
	/// Reads GUIStyle.margin, a RectOffset, into marginOut, with the same two outcomes as the other
	/// Get blocks.
	/// </summary>
	[VisualLogicBlockDescription("Return margin (RectOffset) property of GUIStyle")]
	[VisualLogicBlock( "margin", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylemarginGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable marginOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					marginOut.Value = (object)style.margin;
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
	/// Writes GUIStyle.margin from marginIn and passes the same style on. The RectOffset object is
	/// assigned itself, so its four sides are not copied out first.
	/// </summary>
	[VisualLogicBlockDescription("Sets margin (RectOffset) property of GUIStyle")]
	[VisualLogicBlock( "margin", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylemarginSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable marginIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					style.margin = (UnityEngine.RectOffset)marginIn.Value;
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
	/// Reads GUIStyle.padding, a RectOffset, into paddingOut.
	/// </summary>
	[VisualLogicBlockDescription("Return padding (RectOffset) property of GUIStyle")]
	[VisualLogicBlock( "padding", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylepaddingGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable paddingOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					paddingOut.Value = (object)style.padding;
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
	/// Writes GUIStyle.padding from paddingIn, following the same cast and null rules as the other
	/// RectOffset Set blocks.
	/// </summary>
	[VisualLogicBlockDescription("Sets padding (RectOffset) property of GUIStyle")]
	[VisualLogicBlock( "padding", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylepaddingSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable paddingIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					style.padding = (UnityEngine.RectOffset)paddingIn.Value;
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
	/// Reads GUIStyle.overflow, a RectOffset, into overflowOut.
	/// </summary>
	[VisualLogicBlockDescription("Return overflow (RectOffset) property of GUIStyle")]
	[VisualLogicBlock( "overflow", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStyleoverflowGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable overflowOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					overflowOut.Value = (object)style.overflow;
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
	/// Writes GUIStyle.overflow from overflowIn and forwards the style through GUIStyleOut.
	/// </summary>
	[VisualLogicBlockDescription("Sets overflow (RectOffset) property of GUIStyle")]
	[VisualLogicBlock( "overflow", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStyleoverflowSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable overflowIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					style.overflow = (UnityEngine.RectOffset)overflowIn.Value;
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
	/// Reads GUIStyle.font into fontOut. A style with no font assigned yields null in fontOut and
	/// still takes the success path, since only the style is checked.
	/// </summary>
	[VisualLogicBlock( "font", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	[VisualLogicBlockDescription("Return font (Font) property of GUIStyle")]
	public class GUIStylefontGet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable fontOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					fontOut.Value = (object)style.font;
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
	/// Writes GUIStyle.font from fontIn, which must hold a UnityEngine.Font or null; null passes
	/// the cast and is stored on the style.
	/// </summary>
	[VisualLogicBlock( "font", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	[VisualLogicBlockDescription("Sets font (Font) property of GUIStyle")]
	public class GUIStylefontSet : LogicBlock
	{
		public Variable GUIStyleIn;
		public Variable fontIn;
		public Variable GUIStyleOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			GUIStyle style = (GUIStyleIn.Value as GUIStyle);
			switch (style != null ? 1 : 0)
			{
				case 1:
					// Font is a UnityEngine.Object, so this stores a reference to the font asset
					// on the style rather than copying it.
					style.font = (UnityEngine.Font)fontIn.Value;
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
}

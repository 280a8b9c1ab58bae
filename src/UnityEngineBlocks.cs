/*
 * Exposes a set of UnityEngine calls as visual logic blocks: GUILayout option factories, an
 * equality test on FocusType, the Debug.isDebugBuild flag, and each Debug.DrawLine and
 * Debug.DrawRay overload. Each "Do" block registers an "Exit" trigger when its default data is set
 * up. When its entry trigger runs, In casts the input variables, calls Unity, copies every input
 * to its matching output, and then fires the parameterless trigger and the custom triggers. The
 * Compare block branches between TRUE and FALSE instead. The Get block has no trigger and supplies
 * its value through a named get-value callback.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Wraps GUILayout.Height. The GUILayoutOption it yields fixes an element's height when it is
	/// handed to a GUILayout control, and the height is echoed to an output so later blocks can
	/// reuse it.
	/// </summary>
	[VisualLogicBlock ("Height", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription (@"GUILayout.Height()

Input parameters:
 - height (Single)

Output parameters:
 - height (Single)
 - result (GUILayoutOption)
")]
	public class GUILayoutHeightDo : LogicBlock
	{
		/// <summary>
		/// Input read once per In call. The In and Out variables share the display name "height"
		/// and are told apart only by VariableType.
		/// </summary>
		[Parameter (VariableType.In, typeof(float), Name = "height")]
		public Variable heightIn;

		[Parameter (VariableType.Out, typeof(float), Name = "height")]
		public Variable heightOut;

		[Parameter (VariableType.Out, typeof(GUILayoutOption), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers the single "Exit" output trigger that the graph shows for this block. The In
		/// method never names it and fires it through the parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The cast must match what the variable holds. If it is not a float, the call fails
			// before any output is written or any trigger fires.
			result.Value = GUILayout.Height ((float)heightIn.Value);
			// Pass-through of the same value. If the input is 20, the height output is 20 and the
			// option fixes height at 20 pixels.
			heightOut.Value = heightIn.Value;

			// The triggers fire only after both outputs are assigned. Blocks run from these
			// triggers therefore read this call's values rather than the previous ones.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true enables the custom triggers, which In fires through
		/// ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// Wraps GUILayout.MinHeight. The option makes the layout system give the element at least this
	/// height, while leaving the upper limit to other options.
	/// </summary>
	[VisualLogicBlock ("MinHeight", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription (@"GUILayout.MinHeight()

Input parameters:
 - minHeight (Single)

Output parameters:
 - minHeight (Single)
 - result (GUILayoutOption)
")]
	public class GUILayoutMinHeightDo : LogicBlock
	{
		[Parameter (VariableType.In, typeof(float), Name = "minHeight")]
		public Variable minHeightIn;

		[Parameter (VariableType.Out, typeof(float), Name = "minHeight")]
		public Variable minHeightOut;

		[Parameter (VariableType.Out, typeof(GUILayoutOption), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// A minHeight of 30 yields an option that stops the element from shrinking below 30
			// pixels. The input is then echoed unchanged.
			result.Value = GUILayout.MinHeight ((float)minHeightIn.Value);
			minHeightOut.Value = minHeightIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// Wraps GUILayout.MaxHeight. The option caps an element's height and can be combined with
	/// MinHeight options on the same control to give a range.
	/// </summary>
	[VisualLogicBlock ("MaxHeight", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription (@"GUILayout.MaxHeight()

Input parameters:
 - maxHeight (Single)

Output parameters:
 - maxHeight (Single)
 - result (GUILayoutOption)
")]
	public class GUILayoutMaxHeightDo : LogicBlock
	{
		[Parameter (VariableType.In, typeof(float), Name = "maxHeight")]
		public Variable maxHeightIn;

		[Parameter (VariableType.Out, typeof(float), Name = "maxHeight")]
		public Variable maxHeightOut;

		[Parameter (VariableType.Out, typeof(GUILayoutOption), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// A maxHeight of 50 yields an option that lets the element be at most 50 pixels tall.
			// The value is copied to maxHeightOut afterward.
			result.Value = GUILayout.MaxHeight ((float)maxHeightIn.Value);
			maxHeightOut.Value = maxHeightIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// Wraps GUILayout.ExpandWidth. With true, the element may stretch to fill spare horizontal
	/// space. With false, it keeps its natural width.
	/// </summary>
	[VisualLogicBlock ("ExpandWidth", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription (@"GUILayout.ExpandWidth()

Input parameters:
 - expand (Boolean)

Output parameters:
 - expand (Boolean)
 - result (GUILayoutOption)
")]
	public class GUILayoutExpandWidthDo : LogicBlock
	{
		[Parameter (VariableType.In, typeof(bool), Name = "expand")]
		public Variable expandIn;

		[Parameter (VariableType.Out, typeof(bool), Name = "expand")]
		public Variable expandOut;

		[Parameter (VariableType.Out, typeof(GUILayoutOption), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The input is unboxed to bool. The echoed expand output is the same value, not the
			// option.
			result.Value = GUILayout.ExpandWidth ((bool)expandIn.Value);
			expandOut.Value = expandIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// Wraps GUILayout.ExpandHeight, the vertical counterpart of the ExpandWidth block, with the
	/// same bool input and pass-through.
	/// </summary>
	[VisualLogicBlock ("ExpandHeight", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription (@"GUILayout.ExpandHeight()

Input parameters:
 - expand (Boolean)

Output parameters:
 - expand (Boolean)
 - result (GUILayoutOption)
")]
	public class GUILayoutExpandHeightDo : LogicBlock
	{
		[Parameter (VariableType.In, typeof(bool), Name = "expand")]
		public Variable expandIn;

		[Parameter (VariableType.Out, typeof(bool), Name = "expand")]
		public Variable expandOut;

		[Parameter (VariableType.Out, typeof(GUILayoutOption), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The option is created here but has no effect until a GUILayout control receives it.
			result.Value = GUILayout.ExpandHeight ((bool)expandIn.Value);
			expandOut.Value = expandIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}


	/// <summary>
	/// Tests two FocusType values for equality and routes flow by the outcome. Unlike the Do
	/// blocks, it has no pass-through outputs and does not override GetUseCustomTriggers.
	/// </summary>
	[VisualLogicBlockDescription (@"Compares the two FocusType enumerations")]
	[VisualLogicBlock ("Compare", "UnityEngine/[Enumerations]/FocusType", ParentName = "FocusType Do")]
	public class FocusTypeCompareDo : LogicBlock
	{
		[Parameter (VariableType.In, typeof(FocusType), Name = "lhs")]
		public Variable lhs;

		[Parameter (VariableType.In, typeof(FocusType), Name = "rhs")]
		public Variable rhs;

		[Parameter (VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Two triggers are registered. Flow leaves through exactly one of them on each In call.
		/// </summary>
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("TRUE");
			RegisterOutputTrigger ("FALSE");
		}
	
		[EntryTrigger]
		public void In ()
		{
			// Enum equality compares the underlying values, so two identical FocusType members
			// always give true.
			result.Value = ((FocusType)lhs.Value == (FocusType)rhs.Value);

			// The branch reads back the value just stored in result. The bool output is therefore
			// set before either trigger fires.
			if((bool)result.Value)
			{
				// The TRUE path uses the parameterless ActivateTrigger, while the FALSE path names
				// its trigger explicitly.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	/// <summary>
	/// A getter-only block with no entry trigger. Its single output is produced on request through
	/// the callback named in ParameterEvents.
	/// </summary>
	[VisualLogicBlockDescription(@"Return isDebugBuild (Boolean) property of Debug")]
	[VisualLogicBlock("isDebugBuild", "UnityEngine/Debug", ParentName="Debug Get")]
	public class DebugisDebugBuildGet : LogicBlock
	{
		/// <summary>
		/// OnGetValueDelegate holds the callback as a string. Renaming isDebugBuildOut_onGetValue
		/// without updating this string breaks the link.
		/// </summary>
		[Parameter(VariableType.Out, typeof(bool), Name = "isDebugBuild")]
		[ParameterEvents(OnGetValueDelegate = "isDebugBuildOut_onGetValue")]
		public Variable isDebugBuild;

		/// <summary>
		/// Runs whenever the output is queried. It writes Debug.isDebugBuild into args on each
		/// query, so the value is never cached on the block.
		/// </summary>
		public void isDebugBuildOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Debug.isDebugBuild;
		}
	}

	/// <summary>
	/// Wraps the five-argument Debug.DrawLine. It draws a line between two world points in the
	/// Scene view, with a chosen color, lifetime and depth-test setting.
	/// </summary>
	[VisualLogicBlockDescription(@"Debug.DrawLine()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)
 - duration (Single)
 - depthTest (Boolean)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)
 - duration (Single)
 - depthTest (Boolean)
")]
	[VisualLogicBlock("DrawLine", "UnityEngine/Debug", ParentName="Debug Do")]
	public class DebugDrawLineDo : LogicBlock
	{
		/// <summary>
		/// All five inputs are forwarded unchanged to same-named outputs, so this block can sit
		/// mid-chain without losing values.
		/// </summary>
		[Parameter(VariableType.In, typeof(Vector3), Name = "start")]
		public Variable startIn;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "start")]
		public Variable startOut;

		[Parameter(VariableType.In, typeof(Vector3), Name = "end")]
		public Variable endIn;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "end")]
		public Variable endOut;

		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;

		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;

		[Parameter(VariableType.In, typeof(float), Name = "duration")]
		public Variable durationIn;

		[Parameter(VariableType.Out, typeof(float), Name = "duration")]
		public Variable durationOut;

		[Parameter(VariableType.In, typeof(bool), Name = "depthTest")]
		public Variable depthTestIn;

		[Parameter(VariableType.Out, typeof(bool), Name = "depthTest")]
		public Variable depthTestOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A duration of 0 shows the line for one frame. With depthTest set to false, the line
			// is drawn even where scene geometry hides it.
			Debug.DrawLine((Vector3)startIn.Value, (Vector3)endIn.Value, (Color)colorIn.Value, (float)durationIn.Value, (bool)depthTestIn.Value);
			
			// The copies follow the draw call, so outputs are only updated when the draw call
			// succeeds.
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			colorOut.Value = colorIn.Value;
			durationOut.Value = durationIn.Value;
			depthTestOut.Value = depthTestIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// The same "DrawLine" block name is reused with four arguments and no depthTest input. The
	/// class name alone separates it from the other DrawLine blocks.
	/// </summary>
	[VisualLogicBlockDescription(@"Debug.DrawLine()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)
 - duration (Single)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)
 - duration (Single)
")]
	[VisualLogicBlock("DrawLine", "UnityEngine/Debug", ParentName="Debug Do")]
	public class DebugDrawLineDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Vector3), Name = "start")]
		public Variable startIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "start")]
		public Variable startOut;
		
		[Parameter(VariableType.In, typeof(Vector3), Name = "end")]
		public Variable endIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "end")]
		public Variable endOut;
		
		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;
		
		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;
		
		[Parameter(VariableType.In, typeof(float), Name = "duration")]
		public Variable durationIn;
		
		[Parameter(VariableType.Out, typeof(float), Name = "duration")]
		public Variable durationOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// This overload takes no depthTest argument, so Unity applies its default depth
			// testing.
			Debug.DrawLine((Vector3)startIn.Value, (Vector3)endIn.Value, (Color)colorIn.Value, (float)durationIn.Value);
			
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			colorOut.Value = colorIn.Value;
			durationOut.Value = durationIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// The three-argument DrawLine variant, which sets the color but leaves duration to Unity's
	/// default.
	/// </summary>
	[VisualLogicBlockDescription(@"Debug.DrawLine()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)
")]
	[VisualLogicBlock("DrawLine", "UnityEngine/Debug", ParentName="Debug Do")]
	public class DebugDrawLineDo2 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Vector3), Name = "start")]
		public Variable startIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "start")]
		public Variable startOut;
		
		[Parameter(VariableType.In, typeof(Vector3), Name = "end")]
		public Variable endIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "end")]
		public Variable endOut;
		
		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;
		
		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Without a duration argument, the line lasts a single frame, so it must be triggered
			// every frame to stay visible.
			Debug.DrawLine((Vector3)startIn.Value, (Vector3)endIn.Value, (Color)colorIn.Value);
			
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			colorOut.Value = colorIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// The two-point DrawLine variant, which takes no color, duration or depth arguments.
	/// </summary>
	[VisualLogicBlock("DrawLine", "UnityEngine/Debug", ParentName="Debug Do")]
	[VisualLogicBlockDescription(@"Debug.DrawLine()

Input parameters:
 - start (Vector3)
 - end (Vector3)

Output parameters:
 - start (Vector3)
 - end (Vector3)
")]
	public class DebugDrawLineDo3 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Vector3), Name = "start")]
		public Variable startIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "start")]
		public Variable startOut;
		
		[Parameter(VariableType.In, typeof(Vector3), Name = "end")]
		public Variable endIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "end")]
		public Variable endOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unity draws this overload in its default color for one frame.
			Debug.DrawLine((Vector3)startIn.Value, (Vector3)endIn.Value);
			
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// Wraps the four-argument Debug.DrawRay. Unlike DrawLine, the second vector is an offset from
	/// start, not an end point.
	/// </summary>
	[VisualLogicBlockDescription(@"Debug.DrawRay()

Input parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)
 - duration (Single)

Output parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)
 - duration (Single)
")]
	[VisualLogicBlock("DrawRay", "UnityEngine/Debug", ParentName="Debug Do")]
	public class DebugDrawRayDo : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Vector3), Name = "start")]
		public Variable startIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "start")]
		public Variable startOut;
		
		/// <summary>
		/// The dir input is a direction and length together. Its magnitude sets how long the drawn
		/// ray is.
		/// </summary>
		[Parameter(VariableType.In, typeof(Vector3), Name = "dir")]
		public Variable dirIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "dir")]
		public Variable dirOut;
		
		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;
		
		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;
		
		[Parameter(VariableType.In, typeof(float), Name = "duration")]
		public Variable durationIn;
		
		[Parameter(VariableType.Out, typeof(float), Name = "duration")]
		public Variable durationOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The ray ends at start plus dir. For example, start (1,0,0) and dir (0,2,0) draw a
			// segment to (1,2,0).
			Debug.DrawRay((Vector3)startIn.Value, (Vector3)dirIn.Value, (Color)colorIn.Value, (float)durationIn.Value);
			
			startOut.Value = startIn.Value;
			dirOut.Value = dirIn.Value;
			colorOut.Value = colorIn.Value;
			durationOut.Value = durationIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// The three-argument DrawRay variant: start, direction and color, with the duration left to
	/// Unity.
	/// </summary>
	[VisualLogicBlock("DrawRay", "UnityEngine/Debug", ParentName="Debug Do")]
	[VisualLogicBlockDescription(@"Debug.DrawRay()

Input parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)

Output parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)
")]
	public class DebugDrawRayDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Vector3), Name = "start")]
		public Variable startIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "start")]
		public Variable startOut;
		
		[Parameter(VariableType.In, typeof(Vector3), Name = "dir")]
		public Variable dirIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "dir")]
		public Variable dirOut;
		
		[Parameter(VariableType.In, typeof(Color), Name = "color")]
		public Variable colorIn;
		
		[Parameter(VariableType.Out, typeof(Color), Name = "color")]
		public Variable colorOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// With no duration argument, the ray is visible for one frame only.
			Debug.DrawRay((Vector3)startIn.Value, (Vector3)dirIn.Value, (Color)colorIn.Value);
			
			startOut.Value = startIn.Value;
			dirOut.Value = dirIn.Value;
			colorOut.Value = colorIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}

	/// <summary>
	/// The two-argument DrawRay variant, using only start and direction.
	/// </summary>
	[VisualLogicBlock("DrawRay", "UnityEngine/Debug", ParentName="Debug Do")]
	[VisualLogicBlockDescription(@"Debug.DrawRay()

Input parameters:
 - start (Vector3)
 - dir (Vector3)

Output parameters:
 - start (Vector3)
 - dir (Vector3)
")]
	public class DebugDrawRayDo2 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(Vector3), Name = "start")]
		public Variable startIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "start")]
		public Variable startOut;
		
		[Parameter(VariableType.In, typeof(Vector3), Name = "dir")]
		public Variable dirIn;
		
		[Parameter(VariableType.Out, typeof(Vector3), Name = "dir")]
		public Variable dirOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unity supplies its default color and single-frame lifetime for this overload.
			Debug.DrawRay((Vector3)startIn.Value, (Vector3)dirIn.Value);
			
			startOut.Value = startIn.Value;
			dirOut.Value = dirIn.Value;
			
			// As in every Do block, outputs are written before the triggers so that downstream
			// blocks see the values from this call.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
};

/*
 * Exposes GUILayoutUtility's GetRect, GetLastRect and GetAspectRect overloads as visual logic
 * blocks, one class per overload. Each block's In entry unboxes its input variables to the exact
 * parameter types, calls the Unity method once and stores the returned Rect in result. It then
 * copies every input value to its matching output and fires its default trigger followed by any
 * custom triggers, which GetUseCustomTriggers enables in every block. None of the blocks check
 * their inputs or have an Error trigger, so a failing cast or call surfaces as an exception from
 * In. Like other GUILayout calls, these belong inside an OnGUI pass.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		@"GetRect", @"UnityEngine/GUILayoutUtility",
		ParentName = @"GUILayoutUtility Do"
	)]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - style (GUIStyle)

Output parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - style (GUIStyle)
 - result (Rect)
")]
	public class GUILayoutUtilityGetRectDo7 : LogicBlock
	{
		/// <summary>
		/// Each input is paired with an output of the same display Name; the two differ only by
		/// VariableType.
		/// </summary>
		[Parameter(VariableType.In, typeof(float), Name = @"minWidth")]
		public Variable minWidthIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"minWidth")]
		public Variable minWidthOut;
		[Parameter(VariableType.In, typeof(float), Name = @"maxWidth")]
		public Variable maxWidthIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"maxWidth")]
		public Variable maxWidthOut;
		[Parameter(VariableType.In, typeof(float), Name = @"minHeight")]
		public Variable minHeightIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"minHeight")]
		public Variable minHeightOut;
		[Parameter(VariableType.In, typeof(float), Name = @"maxHeight")]
		public Variable maxHeightIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"maxHeight")]
		public Variable maxHeightOut;
		[Parameter(VariableType.In, typeof(GUIStyle), Name = @"style")]
		public Variable styleIn;
		[Parameter(VariableType.Out, typeof(GUIStyle), Name = @"style")]
		public Variable styleOut;
		/// <summary>
		/// Unlike the paired inputs and outputs, result has no Parameter attribute; it receives the
		/// Rect returned by GetRect.
		/// </summary>
		public Variable result;
		/// <summary>
		/// Returning true opts the block into custom triggers, which In fires through
		/// ActivateCustomTriggers after the default trigger.
		/// </summary>
		public override bool GetUseCustomTriggers(){ return true; }

		/// <summary>
		/// Sets default parameters
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// Only Exit is registered; there is no Error trigger, so bad input has no reporting
			// path.
			RegisterOutputTrigger("Exit");
		}


		#region methods

		[EntryTrigger]
		public void In()
		{
				// Each (float) cast unboxes, so it needs a boxed float exactly: a boxed int 100 or
				// double 100.0 throws InvalidCastException, and null throws
				// NullReferenceException. With minWidth 50, maxWidth 200, minHeight 20 and
				// maxHeight 40, layout reserves a rect between 50 and 200 wide and between 20 and
				// 40 tall.
				result.Value = GUILayoutUtility.GetRect(
				(float)minWidthIn.Value,
				 (float)maxWidthIn.Value,
				 (float)minHeightIn.Value,
				 (float)maxHeightIn.Value,
				 (GUIStyle)styleIn.Value);
				// The inputs are echoed to the outputs only after GetRect returns, so if the call
				// throws, no output is updated.
				minWidthOut.Value = minWidthIn.Value;
				maxWidthOut.Value = maxWidthIn.Value;
				minHeightOut.Value = minHeightIn.Value;
				maxHeightOut.Value = maxHeightIn.Value;
				styleOut.Value = styleIn.Value;
				// The default trigger fires before the custom triggers, and both fire only after
				// result and all echoed outputs are set.
				ActivateTrigger();
				ActivateCustomTriggers();
			
		}

		#endregion
	}

	[VisualLogicBlock(
		@"GetRect", @"UnityEngine/GUILayoutUtility",
		ParentName = @"GUILayoutUtility Do"
	)]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - options (GUILayoutOption[])

Output parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	public class GUILayoutUtilityGetRectDo8 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(float), Name = @"minWidth")]
		public Variable minWidthIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"minWidth")]
		public Variable minWidthOut;
		[Parameter(VariableType.In, typeof(float), Name = @"maxWidth")]
		public Variable maxWidthIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"maxWidth")]
		public Variable maxWidthOut;
		[Parameter(VariableType.In, typeof(float), Name = @"minHeight")]
		public Variable minHeightIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"minHeight")]
		public Variable minHeightOut;
		[Parameter(VariableType.In, typeof(float), Name = @"maxHeight")]
		public Variable maxHeightIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"maxHeight")]
		public Variable maxHeightOut;
		/// <summary>
		/// options is cast as a whole GUILayoutOption[] and passed as the method's params array in
		/// one piece; a null value casts to a null array reference.
		/// </summary>
		[Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = @"options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = @"options")]
		public Variable optionsOut;
		public Variable result;
		public override bool GetUseCustomTriggers(){ return true; }

		/// <summary>
		/// Sets default parameters
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}


		#region methods

		[EntryTrigger]
		public void In()
		{
				// This overload takes layout options instead of a style; apart from that, the flow
				// matches the style variant above.
				result.Value = GUILayoutUtility.GetRect(
				(float)minWidthIn.Value,
				 (float)maxWidthIn.Value,
				 (float)minHeightIn.Value,
				 (float)maxHeightIn.Value,
				 (GUILayoutOption[])optionsIn.Value);
				minWidthOut.Value = minWidthIn.Value;
				maxWidthOut.Value = maxWidthIn.Value;
				minHeightOut.Value = minHeightIn.Value;
				maxHeightOut.Value = maxHeightIn.Value;
				optionsOut.Value = optionsIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			
		}

		#endregion
	}

	[VisualLogicBlock(
		@"GetRect", @"UnityEngine/GUILayoutUtility",
		ParentName = @"GUILayoutUtility Do"
	)]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetRect()

Input parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - minWidth (Single)
 - maxWidth (Single)
 - minHeight (Single)
 - maxHeight (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	public class GUILayoutUtilityGetRectDo9 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(float), Name = @"minWidth")]
		public Variable minWidthIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"minWidth")]
		public Variable minWidthOut;
		[Parameter(VariableType.In, typeof(float), Name = @"maxWidth")]
		public Variable maxWidthIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"maxWidth")]
		public Variable maxWidthOut;
		[Parameter(VariableType.In, typeof(float), Name = @"minHeight")]
		public Variable minHeightIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"minHeight")]
		public Variable minHeightOut;
		[Parameter(VariableType.In, typeof(float), Name = @"maxHeight")]
		public Variable maxHeightIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"maxHeight")]
		public Variable maxHeightOut;
		[Parameter(VariableType.In, typeof(GUIStyle), Name = @"style")]
		public Variable styleIn;
		[Parameter(VariableType.Out, typeof(GUIStyle), Name = @"style")]
		public Variable styleOut;
		[Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = @"options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = @"options")]
		public Variable optionsOut;
		public Variable result;
		public override bool GetUseCustomTriggers(){ return true; }

		/// <summary>
		/// Sets default parameters
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}


		#region methods

		[EntryTrigger]
		public void In()
		{
				// Both style and options are passed here. A null style casts to a null reference,
				// so whether null is accepted is left to GUILayoutUtility.
				result.Value = GUILayoutUtility.GetRect(
				(float)minWidthIn.Value,
				 (float)maxWidthIn.Value,
				 (float)minHeightIn.Value,
				 (float)maxHeightIn.Value,
				 (GUIStyle)styleIn.Value,
				 (GUILayoutOption[])optionsIn.Value);
				minWidthOut.Value = minWidthIn.Value;
				maxWidthOut.Value = maxWidthIn.Value;
				minHeightOut.Value = minHeightIn.Value;
				maxHeightOut.Value = maxHeightIn.Value;
				styleOut.Value = styleIn.Value;
				optionsOut.Value = optionsIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			
		}

		#endregion
	}

	[VisualLogicBlock(
		@"GetLastRect", @"UnityEngine/GUILayoutUtility",
		ParentName = @"GUILayoutUtility Do"
	)]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetLastRect()

Output parameters:
 - result (Rect)
")]
	public class GUILayoutUtilityGetLastRectDo : LogicBlock
	{
		/// <summary>
		/// result is the only variable; this block takes no inputs.
		/// </summary>
		public Variable result;
		public override bool GetUseCustomTriggers(){ return true; }

		/// <summary>
		/// Sets default parameters
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}


		#region methods

		[EntryTrigger]
		public void In()
		{
				// GetLastRect reports the rect of the most recent GUILayout control, so the output
				// depends on which layout call ran just before this block in the same OnGUI pass.
				result.Value = GUILayoutUtility.GetLastRect();
				ActivateTrigger();
				ActivateCustomTriggers();
			
		}

		#endregion
	}

	[VisualLogicBlock(
		@"GetAspectRect", @"UnityEngine/GUILayoutUtility",
		ParentName = @"GUILayoutUtility Do"
	)]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetAspectRect()

Input parameters:
 - aspect (Single)

Output parameters:
 - aspect (Single)
 - result (Rect)
")]
	public class GUILayoutUtilityGetAspectRectDo : LogicBlock
	{
		/// <summary>
		/// aspect is width divided by height.
		/// </summary>
		[Parameter(VariableType.In, typeof(float), Name = @"aspect")]
		public Variable aspectIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"aspect")]
		public Variable aspectOut;
		public Variable result;
		public override bool GetUseCustomTriggers(){ return true; }

		/// <summary>
		/// Sets default parameters
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}


		#region methods

		[EntryTrigger]
		public void In()
		{
				// With aspect 2, the reserved rect is twice as wide as it is tall, for example 200
				// by 100.
				result.Value = (Rect)GUILayoutUtility.GetAspectRect(
				(float)aspectIn.Value);
				// aspectOut mirrors the input value, not anything measured from the returned rect.
				aspectOut.Value = aspectIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			
		}

		#endregion
	}

	[VisualLogicBlock(
		@"GetAspectRect", @"UnityEngine/GUILayoutUtility",
		ParentName = @"GUILayoutUtility Do"
	)]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetAspectRect()

Input parameters:
 - aspect (Single)
 - style (GUIStyle)

Output parameters:
 - aspect (Single)
 - style (GUIStyle)
 - result (Rect)
")]
	public class GUILayoutUtilityGetAspectRectDo1 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(float), Name = @"aspect")]
		public Variable aspectIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"aspect")]
		public Variable aspectOut;
		[Parameter(VariableType.In, typeof(GUIStyle), Name = @"style")]
		public Variable styleIn;
		[Parameter(VariableType.Out, typeof(GUIStyle), Name = @"style")]
		public Variable styleOut;
		public Variable result;
		public override bool GetUseCustomTriggers(){ return true; }

		/// <summary>
		/// Sets default parameters
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}


		#region methods

		[EntryTrigger]
		public void In()
		{
				// The style is passed alongside the aspect. A reference cast lets null through,
				// and a value that is not a GUIStyle throws InvalidCastException.
				result.Value = (Rect)GUILayoutUtility.GetAspectRect(
				(float)aspectIn.Value,
				 (GUIStyle)styleIn.Value);
				aspectOut.Value = aspectIn.Value;
				styleOut.Value = styleIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			
		}

		#endregion
	}

	[VisualLogicBlock(
		@"GetAspectRect", @"UnityEngine/GUILayoutUtility",
		ParentName = @"GUILayoutUtility Do"
	)]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetAspectRect()

Input parameters:
 - aspect (Single)
 - options (GUILayoutOption[])

Output parameters:
 - aspect (Single)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	public class GUILayoutUtilityGetAspectRectDo2 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(float), Name = @"aspect")]
		public Variable aspectIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"aspect")]
		public Variable aspectOut;
		[Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = @"options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = @"options")]
		public Variable optionsOut;
		public Variable result;
		public override bool GetUseCustomTriggers(){ return true; }

		/// <summary>
		/// Sets default parameters
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}


		#region methods

		[EntryTrigger]
		public void In()
		{
				// Same flow as the aspect-only block, with the options array passed straight to
				// GetAspectRect in place of a style.
				result.Value = (Rect)GUILayoutUtility.GetAspectRect(
				(float)aspectIn.Value,
				 (GUILayoutOption[])optionsIn.Value);
				aspectOut.Value = aspectIn.Value;
				optionsOut.Value = optionsIn.Value;
				ActivateTrigger();
				ActivateCustomTriggers();
			
		}

		#endregion
	}

	[VisualLogicBlock(
		@"GetAspectRect", @"UnityEngine/GUILayoutUtility",
		ParentName = @"GUILayoutUtility Do"
	)]
	[VisualLogicBlockDescription(@"GUILayoutUtility.GetAspectRect()

Input parameters:
 - aspect (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - aspect (Single)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Rect)
")]
	public class GUILayoutUtilityGetAspectRectDo3 : LogicBlock
	{
		[Parameter(VariableType.In, typeof(float), Name = @"aspect")]
		public Variable aspectIn;
		[Parameter(VariableType.Out, typeof(float), Name = @"aspect")]
		public Variable aspectOut;
		[Parameter(VariableType.In, typeof(GUIStyle), Name = @"style")]
		public Variable styleIn;
		[Parameter(VariableType.Out, typeof(GUIStyle), Name = @"style")]
		public Variable styleOut;
		[Parameter(VariableType.In, typeof(GUILayoutOption[]), Name = @"options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(GUILayoutOption[]), Name = @"options")]
		public Variable optionsOut;
		public Variable result;
		public override bool GetUseCustomTriggers(){ return true; }

		/// <summary>
		/// Sets default parameters
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}


		#region methods

		[EntryTrigger]
		public void In()
		{
				// Aspect, style and options are all cast before the call, so any one failing cast
				// stops the block before result or any output is written.
				result.Value = (Rect)GUILayoutUtility.GetAspectRect(
				(float)aspectIn.Value,
				 (GUIStyle)styleIn.Value,
				 (GUILayoutOption[])optionsIn.Value);
				aspectOut.Value = aspectIn.Value;
				styleOut.Value = styleIn.Value;
				// Outputs are written after result in parameter order: aspect, style, then
				// options.
				optionsOut.Value = optionsIn.Value;
				ActivateTrigger();
				// Custom triggers fire last, after the default trigger, as in every other block in
				// this file.
				ActivateCustomTriggers();
			
		}

		#endregion
	}
}

/*
 * Exposes Unity's Security.PrefetchSocketPolicy and the Renderer.isPartOfStaticBatch property as
 * visual logic blocks. Each block registers its output triggers in OnInitializeDefaultData. Its In
 * entry trigger reads the input Variables, calls the Unity member, writes the outputs, and then
 * activates a trigger to continue the graph. The two prefetch blocks differ only in whether a
 * timeout is passed, and both branch on the Boolean result. The Renderer block checks its input
 * for null first and reports that case through an Error trigger and a message.
 */
using System;

using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Methods

	/// <summary>
	/// Calls the overload without a timeout; apart from that it matches the timeout variant below.
	/// </summary>
	[VisualLogicBlock("PrefetchSocketPolicy", "UnityEngine/Security", ParentName = "Security Do")]
	[VisualLogicBlockDescription("Security.PrefetchSocketPolicy()\r\n\r\nInput parameters:\r\n - ip (String)\r\n - atPort (Int32)\r\n\r\nOutput parameters:\r\n - ip (String)\r\n - atPort (Int32)\r\n - result (Boolean)\r\n")]
	public class SecurityPrefetchSocketPolicyDo : LogicBlock
	{
		#region Parameters

		/// <summary>
		/// Each input is mirrored into an output with the same display name, so the value can be
		/// passed on after the call.
		/// </summary>
		[Parameter(VariableType.Input, typeof(String), Name = "ip")]
		public Variable ipIn;

		[Parameter(VariableType.Output, typeof(String), Name = "ip")]
		public Variable ipOut;

		[Parameter(VariableType.Input, typeof(Int32), Name = "atPort")]
		public Variable atPortIn;

		[Parameter(VariableType.Output, typeof(Int32), Name = "atPort")]
		public Variable atPortOut;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			// Registers the two branches that In chooses between.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]
		public void In()
		{
			// The result is stored before the inputs are copied. Unboxing atPortIn throws if it
			// holds null or anything but an Int32, and then no output is copied and no trigger is
			// activated.
			result.Value = Security.PrefetchSocketPolicy((String)ipIn.Value, (Int32)atPortIn.Value);
			ipOut.Value = ipIn.Value;
			atPortOut.Value = atPortIn.Value;

			// A true result takes the no-argument ActivateTrigger call, while false names the
			// FALSE trigger explicitly.
			if ((Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}

		#endregion
	}

	[VisualLogicBlock("PrefetchSocketPolicy", "UnityEngine/Security", ParentName = "Security Do")]
	[VisualLogicBlockDescription("Security.PrefetchSocketPolicy()\r\n\r\nInput parameters:\r\n - ip (String)\r\n - atPort (Int32)\r\n - timeout (Int32)\r\n\r\nOutput parameters:\r\n - ip (String)\r\n - atPort (Int32)\r\n - timeout (Int32)\r\n - result (Boolean)\r\n")]
	public class SecurityPrefetchSocketPolicyDo1 : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(String), Name = "ip")]
		public Variable ipIn;

		[Parameter(VariableType.Output, typeof(String), Name = "ip")]
		public Variable ipOut;

		[Parameter(VariableType.Input, typeof(Int32), Name = "atPort")]
		public Variable atPortIn;

		[Parameter(VariableType.Output, typeof(Int32), Name = "atPort")]
		public Variable atPortOut;

		[Parameter(VariableType.Input, typeof(Int32), Name = "timeout")]
		public Variable timeoutIn;

		[Parameter(VariableType.Output, typeof(Int32), Name = "timeout")]
		public Variable timeoutOut;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
		public Variable result;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]
		public void In()
		{
			// Same flow as the two-argument block, with timeoutIn passed as the third argument and
			// mirrored into timeoutOut; it too must hold a boxed Int32.
			result.Value = Security.PrefetchSocketPolicy((String)ipIn.Value, (Int32)atPortIn.Value, (Int32)timeoutIn.Value);
			ipOut.Value = ipIn.Value;
			atPortOut.Value = atPortIn.Value;
			timeoutOut.Value = timeoutIn.Value;

			if ((Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}

		#endregion
	}

	#endregion
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Properties 'Get'

	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/Renderer", ParentName = "Renderer Get")]
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of Renderer")]
	public class RendererisPartOfStaticBatchGet : LogicBlock
	{
		#region Parameters

		[Parameter(VariableType.Input, typeof(Renderer), Name = "Renderer")]
		public Variable RendererIn;

		[Parameter(VariableType.Output, typeof(Boolean), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		#endregion
		#region Methods

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Boolean condition = true;
			// The as cast yields null both for a missing value and for an object that is not a
			// Renderer. Because node is typed as Renderer, the comparison uses Unity's Object
			// equality, so a destroyed renderer also counts as null.
			Renderer node = RendererIn.Value as Renderer;
			Boolean statement = node != null;

			if (!statement)
			{
				// The message is written before Error fires, and the return keeps the property
				// read from running.
				errorMessage.Value = "Renderer is NULL";
				ActivateTrigger("Error");
				return;
			}

			// condition is always true, so this branch is taken whenever the null check above did
			// not return.
			if (statement == condition)
			{
				ispartofstaticbatchOut.Value = node.isPartOfStaticBatch;

				ActivateTrigger();
				return;
			}
		}

		#endregion
	}

	#endregion
}

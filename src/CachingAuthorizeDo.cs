/*
 * Calls UnityEngine.Caching.Authorize with name, domain, size and signature from the input
 * variables. The boolean answer goes into result. Each input is then echoed to its matching
 * output, so later blocks can reuse the values without reconnecting the sources. The flow
 * continues on one of two paths: a true result takes the default trigger and a false one takes
 * FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Caching.Authorize()

Input parameters:
 - name (String)
 - domain (String)
 - size (Int64)
 - signature (String)

Output parameters:
 - name (String)
 - domain (String)
 - size (Int64)
 - signature (String)
 - result (Boolean)
")]
	[VisualLogicBlock("Authorize", @"UnityEngine/Caching", ParentName="Caching Do")]
	public class CachingAuthorizeDo : LogicBlock
	{		
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
		
		public Variable domainIn;
		
		public Variable domainOut;
		
		public Variable sizeIn;
		
		public Variable sizeOut;
		
		public Variable signatureIn;
		
		public Variable signatureOut;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"TRUE");
			RegisterOutputTrigger(@"FALSE");
		}
		
		[EntryTrigger()]
		public void In()
		{
		    // Each cast is an unboxing or reference cast. sizeIn must hold a boxed long, because a
		    // boxed int throws, and a null sizeIn throws NullReferenceException. If the call
		    // throws, no output is written and no trigger fires.
		    result.Value = global::UnityEngine.Caching.Authorize((string)nameIn.Value,(string)domainIn.Value,(long)sizeIn.Value,(string)signatureIn.Value);
		    // The inputs are echoed only after the call returns. This makes the outputs reflect
		    // exactly the values that were used.
		    nameOut.Value = nameIn.Value;
		    domainOut.Value = domainIn.Value;
		    sizeOut.Value = sizeIn.Value;
		    signatureOut.Value = signatureIn.Value;
		    // For example, a call that returns false leaves result false and takes the FALSE path.
		    if ((bool)result.Value)
		    {
		        ActivateTrigger();
		    }
		    else
		    {
		        ActivateTrigger(@"FALSE");
		    }
			
		}
	}
}

/*
 * Does the same as the four-argument Authorize block, but uses the overload that also takes an
 * expiration value. name, domain, size, expiration and signature are read from inputs, and the
 * boolean result is stored. All five inputs are copied to their outputs, and the flow branches on
 * the result.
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
 - expiration (Int32)
 - signature (String)

Output parameters:
 - name (String)
 - domain (String)
 - size (Int64)
 - expiration (Int32)
 - signature (String)
 - result (Boolean)
")]
	[VisualLogicBlock("Authorize", @"UnityEngine/Caching", ParentName="Caching Do")]
	public class CachingAuthorizeDo1 : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
		
		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
		
		public Variable domainIn;
		
		public Variable domainOut;
		
		public Variable sizeIn;
		
		public Variable sizeOut;
		
		public Variable expirationIn;
		
		public Variable expirationOut;
		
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
		    // sizeIn must hold a boxed long and expirationIn a boxed int, since unboxing does not
		    // convert between numeric types. A failing cast stops the block before any output is
		    // written.
		    result.Value = global::UnityEngine.Caching.Authorize((string)nameIn.Value,(string)domainIn.Value,(long)sizeIn.Value,(int)expirationIn.Value,(string)signatureIn.Value);
		    // The echoes run after the call, so a thrown exception leaves the previous output
		    // values in place.
		    nameOut.Value = nameIn.Value;
		    domainOut.Value = domainIn.Value;
		    sizeOut.Value = sizeIn.Value;
		    expirationOut.Value = expirationIn.Value;
		    signatureOut.Value = signatureIn.Value;
		    // A true result fires the default trigger. A false result fires FALSE explicitly.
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

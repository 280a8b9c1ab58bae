/*
 * Asks UnityEngine.Caching.IsVersionCached whether a url and version pair is cached, and stores
 * the boolean answer in result. The url and version inputs are echoed to their outputs after the
 * call. The flow then continues on the default trigger when the answer is true and on FALSE
 * otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IsVersionCached", @"UnityEngine/Caching", ParentName="Caching Do")]
	[VisualLogicBlockDescription(@"Caching.IsVersionCached()

Input parameters:
 - url (String)
 - version (Int32)

Output parameters:
 - url (String)
 - version (Int32)
 - result (Boolean)
")]
	public class CachingIsVersionCachedDo : LogicBlock
	{		
		public Variable urlIn;
		
		public Variable urlOut;
		
		public Variable versionIn;
		
		public Variable versionOut;
		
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
		    // versionIn must hold a boxed int, and a null or differently typed value throws before
		    // anything is set. urlIn may be null as far as this cast is concerned.
		    result.Value = global::UnityEngine.Caching.IsVersionCached((string)urlIn.Value,(int)versionIn.Value);
		    urlOut.Value = urlIn.Value;
		    versionOut.Value = versionIn.Value;
		    // For example, a pair that is not cached gives false, so FALSE fires.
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

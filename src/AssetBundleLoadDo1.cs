/*
 * Exposes the two-argument AssetBundle.Load as a visual logic block. It works like the name-only
 * Load block but also passes a System.Type through. In sends a missing bundle to "Error" with a
 * message. Otherwise it loads the named object of that type into result, copies name and type to
 * their outputs, and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Load", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	[VisualLogicBlockDescription ("AssetBundle.Load()\r\n\r\nInput parameters:\r\n - AssetBundle Instance (AssetBundle)\r\n - name (String)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - type (Type)\r\n - result (UnityEngine.Object)\r\n")]
	public class AssetBundleLoadDo1 : LogicBlock
	{
		public Variable AssetBundleIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;
		[Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;
		[Parameter(VariableType.In, typeof(System.Type), Name="type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name="type")]
		public Variable typeOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}
        
        [EntryTrigger]
		public void In ()
		{
			// The as cast plus Unity's equality send null, wrongly typed, or destroyed bundles to
			// Error.
			var i0 = AssetBundleIn.Value as UnityEngine.AssetBundle;
			if (i0 == null) {
				errorMessage.Value = "AssetBundle Instance is NULL";
				base.ActivateTrigger ("Error");
			} else {
				// The type cast is a plain reference cast, so a null type passes through to Load
				// while a non-Type value throws InvalidCastException.
				result.Value = i0.Load((string)nameIn.Value, (System.Type)typeIn.Value);
				nameOut.Value = nameIn.Value;
				typeOut.Value = typeIn.Value;
				base.ActivateTrigger ();
			}
}
	}
}

/*
 * Get and set blocks for a Light's cookie texture: LightcookieGet copies the current cookie into
 * cookieOut, and LightcookieSet assigns cookieIn to it and passes the same Light on through
 * LightOut. Both run only when In fires and share the same check on LightIn, which sets
 * errorMessage and fires Error without touching the Light.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///<summary>
	///Return cookie (Texture) property of Light
	///</summary>
	[VisualLogicBlock("cookie", "UnityEngine/Light", ParentName = "Light Get")]
	[VisualLogicBlockDescription("Return cookie (Texture) property of Light")]
	public class LightcookieGet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		public Obvobex.Elrivik.Runtime.Variable cookieOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	#region Automatically generated code, do not modify
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
	#endregion

		[EntryTrigger]
		public void In()
		{
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			// A Light with no cookie yields null here, which is passed on unchanged as a
			// successful read.
			cookieOut.Value = ((UnityEngine.Light)LightIn.Value).cookie;

			ActivateTrigger();
		}
	}

	///<summary>
	///Sets cookie (Texture) property of Light
	///</summary>
	[VisualLogicBlock("cookie", "UnityEngine/Light", ParentName = "Light Set")]
	[VisualLogicBlockDescription("Sets cookie (Texture) property of Light")]
	public class LightcookieSet : LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable LightIn;
		/// <summary>
		/// Cast to Texture in In; a null value clears the cookie, while a value of another type
		/// throws at the cast and fires neither trigger.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable cookieIn;
		public Obvobex.Elrivik.Runtime.Variable LightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
	#region Automatically generated code, do not modify
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
	#endregion

		[EntryTrigger]
		public void In()
		{
			if( (LightIn.Value as UnityEngine.Light) == null )
			{
				errorMessage.Value = "Light is NULL";

				ActivateTrigger("Error");
				return;
			}
			((UnityEngine.Light)LightIn.Value).cookie = (UnityEngine.Texture)cookieIn.Value;
			// The cookie is already assigned; LightOut receives the same Light object, not a copy,
			// so blocks chained after it see the new cookie.
			LightOut.Value = (UnityEngine.Light)LightIn.Value;

			ActivateTrigger();
		}
	}
}

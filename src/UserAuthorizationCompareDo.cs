/*
 * Tests two UserAuthorization enum values for equality, stores the bool in result and branches on
 * it. The no-argument trigger fires on a match, and "FALSE" fires otherwise.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Obvobex.Elrivik.UnityEngineBlocks;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Compares the two UserAuthorization enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/UserAuthorization", ParentName = "UserAuthorization Do")]
    public class UserAuthorizationCompareDo : LogicBlock
    {
		public Variable lhs;
		public Variable rhs;
		[ParameterAttribute(VariableType.Out, typeof(bool), (string)null, (bool)false, false, Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			// These are unboxing casts, so a null input throws NullReferenceException, which is
			// not caught, and no trigger fires.
			result.Value = ((UserAuthorization)lhs.Value == (UserAuthorization)rhs.Value);
			// result is set before branching, so blocks on either trigger can read it.
			if ((bool)result.Value)
			    this.ActivateTrigger();
			else
			    this.ActivateTrigger("FALSE");
		}
	}
}

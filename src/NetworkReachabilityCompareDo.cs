using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This NetworkReachability block based on motor Unity Editor v. 3.5.7
    /// .NET comparison operator: ==
    /// Summary:
    /// 	Compares the two NetworkReachability enumerations
	/// </summary>
	[VisualLogicBlockDescription("Compares the two NetworkReachability enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/NetworkReachability", ParentName = "NetworkReachability Do")]
	public class NetworkReachabilityCompareDo : LogicBlock
	{
        /// <summary>
        /// Input variable of type [Enum:UnityEngine.NetworkReachability] for NetworkReachabilityCompareDo .NET comparison operator: ==.
        /// </summary>
        public Variable lhs;
        /// <summary>
        /// Input variable of type [Enum:UnityEngine.NetworkReachability] for NetworkReachabilityCompareDo .NET comparison operator: ==.
        /// </summary>
        public Variable rhs;
	
        /// <summary>
        /// Output variable returned by NetworkReachabilityCompareDo .NET comparison operator: ==.
        /// </summary>
        [Parameter(VariableType.BOOLEAN, typeof(bool), Name = "result")]
        public Variable result;
			
		/// <summary>
		/// This method initialize all members for this building block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// The FALSE name must match the string passed in In. The TRUE outcome fires through
			// the parameterless call.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }
	
		/// <summary>
		/// Main method to be called at runtime to execute all main functionality of this Building Block.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Both inputs are unboxed to NetworkReachability, so null or an incompatible type
			// throws out of In with no trigger fired. Equal values leave through the parameterless
			// ActivateTrigger call and unequal ones through "FALSE".
			result.Value = ((UnityEngine.NetworkReachability)lhs.Value == (UnityEngine.NetworkReachability)rhs.Value);

            if( (bool)result.Value )
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
		}
	}
}

/*
 * Renames an OcclusionPortal and passes it on. The soft cast and null check route failures to
 * Error with a message. Otherwise the block assigns the string input to name, copies the instance
 * to OcclusionPortalOut, and fires the unnamed trigger.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute( "name", "UnityEngine/OcclusionPortal", ParentName = "[Inherited] OcclusionPortal Set" )]
    [VisualLogicBlockDescription( "Sets name (String) property of OcclusionPortal" )]
    [Obsolete]
    public class OcclusionPortalnameSet : LogicBlock
    {

        //IN
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal" )]
        public Variable OcclusionPortalIn = null;

        /// <summary>
        /// This input is cast with a reference conversion, so a null value passes through as null,
        /// while a non-string value throws InvalidCastException.
        /// </summary>
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Input, typeof( System.String ), Name = "name" )]
        public Variable nameIn = null;

        //OUT
        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( UnityEngine.OcclusionPortal ), Name = "OcclusionPortal" )]
        public Variable OcclusionPortalOut = null;

        [Obvobex.Elrivik.Runtime.Parameter( VariableType.Output, typeof( System.String ), Name = "Error Message" )]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );

        }

        [EntryTrigger]
        public void In()
        {
            bool test = true;

            UnityEngine.OcclusionPortal OcclusionPortal = OcclusionPortalIn.Value as UnityEngine.OcclusionPortal;

            bool notNull = ( OcclusionPortal != null );

            if( !notNull )
            {
                errorMessage.Value = "OcclusionPortal is NULL";
                ActivateTrigger( "Error" );

                return;
            }

            // This is always true here, because the null case has already returned.
            if( notNull == test )
            {
                // Setting a component's name renames its game object, so every component on that
                // object reports the new name afterwards.
                OcclusionPortal.name = (System.String)nameIn.Value; 
                OcclusionPortalOut.Value = OcclusionPortal;

                ActivateTrigger();
            }
        }
    }



}

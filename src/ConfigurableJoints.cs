/*
 * Exposes nine ConfigurableJoint properties to a block-based logic graph as eighteen LogicBlock
 * subclasses, one Get and one Set block per property: five ConfigurableJointMotion axes and four
 * SoftJointLimit limits. Every block has the same shape. OnInitializeDefaultData registers the
 * "Exit" and "Error" output triggers. The [EntryTrigger] method In takes a joint from
 * ConfigurableJointIn; if there is no live ConfigurableJoint, it writes a fixed message and fires
 * "Error". Otherwise it performs one property read or write and then calls the argument-less
 * ActivateTrigger. Get blocks copy the property into their output variable, while Set blocks
 * assign their input to the property and pass the same joint on through ConfigurableJointOut, so
 * Set blocks can be chained on one joint.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    using UnityEngine;

    /// <summary>
    /// Reads yMotion, the joint's ConfigurableJointMotion for translation along Y, into ymotionOut.
    /// It pairs with ConfigurableJointyMotionSet, which carries the same first attribute string and
    /// category and differs only in ParentName and description.
    /// </summary>
    [VisualLogicBlock("yMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return yMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointyMotionGet : LogicBlock
    {
        /// <summary>
        /// Graph input that must hold a ConfigurableJoint; any other object, or none, sends In down
        /// the Error path.
        /// </summary>
        public Variable ConfigurableJointIn;
        /// <summary>
        /// Written only on success, so after an Error run it still holds whatever an earlier
        /// successful run stored.
        /// </summary>
        public Variable ymotionOut;
        /// <summary>
        /// Exposed as a string parameter named "Error Message"; In overwrites it with a fixed text
        /// whenever the joint is missing.
        /// </summary>
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// The "Error" string registered here must match the name In passes to ActivateTrigger;
        /// "Exit" is never fired by name in this class.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// flag is fixed at true, so the else-if reduces to "joint is non-null" and exactly one of
        /// the two branches runs on every call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            // The as-cast yields null rather than throwing when the input holds something other
            // than a ConfigurableJoint, so a wrong type and an empty input both end on the Error
            // path.
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            // Because value is typed as a UnityEngine.Object subclass, != uses Unity's overloaded
            // comparison, which also treats a destroyed joint as null.
            bool flag2 = value != null;
            if (!flag2)
            {
                // The message is stored before the trigger fires so blocks attached to Error can
                // read it during the same activation.
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // ConfigurableJointMotion is an enum, so the output receives a value such as
                // Locked, Limited or Free, not a link back to the joint.
                this.ymotionOut.Value = value.yMotion;
                // The argument-less overload marks success, in contrast to the named "Error"
                // trigger above.
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Writes yMotionIn into the joint's yMotion and hands the same joint on. For example, a joint
    /// at Free with Locked on the input ends at Locked, and ConfigurableJointOut then points at
    /// that joint.
    /// </summary>
    [VisualLogicBlock("yMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets yMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointyMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        /// <summary>
        /// Expected to hold a ConfigurableJointMotion; In checks only the joint for null and casts
        /// this value directly.
        /// </summary>
        public Variable yMotionIn;
        /// <summary>
        /// Receives the very object that came in, so a second Set block wired from here edits the
        /// same joint.
        /// </summary>
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers the same two trigger names as the Get blocks in this file.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                // On this path neither the joint nor ConfigurableJointOut is touched, so a chained
                // block downstream sees its previous value.
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // The property is assigned before ConfigurableJointOut is filled and the success
                // trigger fires, so anything downstream already sees the new yMotion.
                value.yMotion = (ConfigurableJointMotion)this.yMotionIn.Value;
                // Passing the joint through lets a chain such as yMotion Set followed by zMotion
                // Set run on one joint without a second input wire.
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same flow as the yMotion reader, for translation along the joint's Z axis; zmotionOut
    /// receives the enum value.
    /// </summary>
    [VisualLogicBlock("zMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return zMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointzMotionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable zmotionOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // Reading zMotion has no side effect on the joint; the block only copies the
                // current setting out.
                this.zmotionOut.Value = value.zMotion;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets zMotion, translation along Z, from zMotionIn and forwards the joint through
    /// ConfigurableJointOut.
    /// </summary>
    [VisualLogicBlock("zMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets zMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointzMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable zMotionIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // The incoming value replaces the previous zMotion outright: Limited in means
                // Limited on the joint afterwards, whatever the setting was before.
                value.zMotion = (ConfigurableJointMotion)this.zMotionIn.Value;
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads angularXMotion, the motion setting for rotation about the joint's X axis, into
    /// angularxmotionOut.
    /// </summary>
    [VisualLogicBlock("angularXMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return angularXMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointangularXMotionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularxmotionOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // A null or destroyed joint never reaches this line, because the != check above
                // routes it to Error first.
                this.angularxmotionOut.Value = value.angularXMotion;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets angularXMotion, rotation about X, from angularXMotionIn and passes the joint on.
    /// </summary>
    [VisualLogicBlock("angularXMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets angularXMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointangularXMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularXMotionIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // Setting Locked here stops rotation about X; Limited leaves it bounded by
                // lowAngularXLimit and highAngularXLimit, which have their own Set blocks further
                // down.
                value.angularXMotion = (ConfigurableJointMotion)this.angularXMotionIn.Value;
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads angularYMotion, the motion setting for rotation about the joint's Y axis, into
    /// angularymotionOut.
    /// </summary>
    [VisualLogicBlock("angularYMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return angularYMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointangularYMotionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularymotionOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // Each run reads the property again, so the output reflects the joint's setting at
                // the moment the entry trigger fired.
                this.angularymotionOut.Value = value.angularYMotion;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets angularYMotion, rotation about Y, from angularYMotionIn and passes the joint on.
    /// </summary>
    [VisualLogicBlock("angularYMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets angularYMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointangularYMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularYMotionIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // With Limited written here, the range about Y comes from angularYLimit, which the
                // last pair of blocks in this file reads and writes.
                value.angularYMotion = (ConfigurableJointMotion)this.angularYMotionIn.Value;
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads angularZMotion, the motion setting for rotation about the joint's Z axis, into
    /// angularzmotionOut.
    /// </summary>
    [VisualLogicBlock("angularZMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return angularZMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointangularZMotionGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularzmotionOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // The output variable receives an enum value, so editing it later does not change
                // the joint.
                this.angularzmotionOut.Value = value.angularZMotion;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets angularZMotion, rotation about Z, from angularZMotionIn and passes the joint on.
    /// </summary>
    [VisualLogicBlock("angularZMotion", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets angularZMotion (ConfigurableJointMotion) property of ConfigurableJoint")]
    public class ConfigurableJointangularZMotionSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularZMotionIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // Like the other Set blocks, this writes before the output and trigger, keeping
                // downstream reads consistent with the new value.
                value.angularZMotion = (ConfigurableJointMotion)this.angularZMotionIn.Value;
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads linearLimit into linearlimitOut. SoftJointLimit is a struct, so the output holds a
    /// copy, and changing its fields leaves the joint unchanged until the copy goes back through
    /// the linearLimit Set block.
    /// </summary>
    [VisualLogicBlock("linearLimit", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return linearLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointlinearLimitGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable linearlimitOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // The struct is copied whole here, including its limit, bounciness and contact
                // distance fields.
                this.linearlimitOut.Value = value.linearLimit;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Replaces the joint's linearLimit with the SoftJointLimit held in linearLimitIn and forwards
    /// the joint.
    /// </summary>
    [VisualLogicBlock("linearLimit", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets linearLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointlinearLimitSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable linearLimitIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // The assignment replaces the whole limit at once rather than field by field, so
                // every field of the incoming struct takes effect together.
                value.linearLimit = (SoftJointLimit)this.linearLimitIn.Value;
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads lowAngularXLimit, the lower bound of rotation about X, as a SoftJointLimit copy into
    /// lowangularxlimitOut.
    /// </summary>
    [VisualLogicBlock("lowAngularXLimit", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return lowAngularXLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointlowAngularXLimitGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable lowangularxlimitOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // Changing a field on the copy written here does not move the joint's lower X
                // bound; only the matching Set block does that.
                this.lowangularxlimitOut.Value = value.lowAngularXLimit;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets lowAngularXLimit, the lower bound of rotation about X, from lowAngularXLimitIn and
    /// forwards the joint.
    /// </summary>
    [VisualLogicBlock("lowAngularXLimit", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets lowAngularXLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointlowAngularXLimitSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable lowAngularXLimitIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // For example, an input whose limit field is -30 makes the joint's lower X bound
                // -30 degrees once this line runs.
                value.lowAngularXLimit = (SoftJointLimit)this.lowAngularXLimitIn.Value;
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads highAngularXLimit, the upper bound of rotation about X, as a SoftJointLimit copy into
    /// highangularxlimitOut.
    /// </summary>
    [VisualLogicBlock("highAngularXLimit", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return highAngularXLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointhighAngularXLimitGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable highangularxlimitOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // Together with the lowAngularXLimit reader, this gives both ends of the X range;
                // each needs its own block and its own entry trigger.
                this.highangularxlimitOut.Value = value.highAngularXLimit;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets highAngularXLimit, the upper bound of rotation about X, from highAngularXLimitIn and
    /// forwards the joint.
    /// </summary>
    [VisualLogicBlock("highAngularXLimit", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets highAngularXLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointhighAngularXLimitSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable highAngularXLimitIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // For example, an input whose limit field is 45 makes the joint's upper X bound 45
                // degrees; the lower bound stays as it was.
                value.highAngularXLimit = (SoftJointLimit)this.highAngularXLimitIn.Value;
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Reads angularYLimit, a single SoftJointLimit applied on both sides of rotation about Y, into
    /// angularylimitOut.
    /// </summary>
    [VisualLogicBlock("angularYLimit", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Get"), VisualLogicBlockDescription("Return angularYLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointangularYLimitGet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularylimitOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // As with the other limit readers, the output is a struct copy taken at the moment
                // In runs.
                this.angularylimitOut.Value = value.angularYLimit;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Sets angularYLimit from angularYLimitIn and forwards the joint, closing the last Get and Set
    /// pair in the file.
    /// </summary>
    [VisualLogicBlock("angularYLimit", "UnityEngine/ConfigurableJoint", ParentName="ConfigurableJoint Set"), VisualLogicBlockDescription("Sets angularYLimit (SoftJointLimit) property of ConfigurableJoint")]
    public class ConfigurableJointangularYLimitSet : LogicBlock
    {
        public Variable ConfigurableJointIn;
        public Variable angularYLimitIn;
        public Variable ConfigurableJointOut;
        [Parameter(VariableType.String, typeof(string), Name="Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            bool flag = true;
            ConfigurableJoint value = this.ConfigurableJointIn.Value as ConfigurableJoint;
            bool flag2 = value != null;
            if (!flag2)
            {
                this.errorMessage.Value = "ConfigurableJoint is NULL";
                base.ActivateTrigger("Error");
            }
            else if (flag2 == flag)
            {
                // A limit field of 20 here bounds rotation about Y to 20 degrees either way, since
                // one struct covers both directions.
                value.angularYLimit = (SoftJointLimit)this.angularYLimitIn.Value;
                this.ConfigurableJointOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }
}

/*
 * Describes a material loaded from content. It holds a name and optional group, type, value,
 * density, temperature, per-damage-type behavior, display color and tile, and damage modifiers.
 * Damage behavior lives in one array indexed by DamageType. Private properties let the content
 * serializer read and write each slot of that array under its own element name. Helpers give a
 * visibility-scaled color and a display name that prefers the group name.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;

namespace GameLibrary
{
    public sealed class MaterialProperty
    {
        public string Name;
        // Used to group different tile sets or materials.  E.g. "olive stone" versus "pink stone"
        [ContentSerializer(Optional=true)]
        public string GroupName;
        [ContentSerializer(Optional = true)]
        public bool OnlyAddUniqueName;
        public MaterialType Type;
        public float Value;
        [ContentSerializer(Optional = true)]
        public float FixedTemp;
        public float Density;
        [ContentSerializer(Optional = true)]
        public float Sustains = float.MaxValue;

        // Indexed by damage type:
        // Slash = 0;
        // Pierce = 1;
        // Blunt = 2;
        // Heat = 3;
        // Cold = 4;
        // Poison = 5
        [ContentSerializerIgnore]
        public DamageProperty[] DamageProperties;

        /// <summary>
        /// These six private properties map named content elements onto slots of DamageProperties,
        /// so content still fills the array even though the array itself is ignored by the
        /// serializer. They depend on the constructor having built the array first. An omitted
        /// element leaves that slot's default entry in place.
        /// </summary>
        [ContentSerializer(Optional=true, ElementName="Slash")]
        private DamageProperty SlashDamage
        {
            get { return this.DamageProperties[(int)DamageType.Slash]; }
            set { this.DamageProperties[(int)DamageType.Slash] = value; }
        }

        [ContentSerializer(Optional = true, ElementName = "Pierce")]
        private DamageProperty PierceDamage
        {
            get { return this.DamageProperties[(int)DamageType.Pierce]; }
            set { this.DamageProperties[(int)DamageType.Pierce] = value; }
        }

        [ContentSerializer(Optional = true, ElementName = "Blunt")]
        private DamageProperty BluntDamage
        {
            get { return this.DamageProperties[(int)DamageType.Blunt]; }
            set { this.DamageProperties[(int)DamageType.Blunt] = value; }
        }

        [ContentSerializer(Optional = true, ElementName = "Heat")]
        private DamageProperty HeatDamage
        {
            get { return this.DamageProperties[(int)DamageType.Heat]; }
            set { this.DamageProperties[(int)DamageType.Heat] = value; }
        }

        [ContentSerializer(Optional = true, ElementName = "Cold")]
        private DamageProperty ColdDamage
        {
            get { return this.DamageProperties[(int)DamageType.Cold]; }
            set { this.DamageProperties[(int)DamageType.Cold] = value; }
        }

        [ContentSerializer(Optional = true, ElementName = "Poison")]
        private DamageProperty PoisonDamage
        {
            get { return this.DamageProperties[(int)DamageType.Poison]; }
            set { this.DamageProperties[(int)DamageType.Poison] = value; }
        }

        [ContentSerializer(Optional = true)]
        public Vector4 Color = TileDef.NoTintVector;
        [ContentSerializer(Optional = true)]
        public TileID TileID = TileID.SolidSelectionFloor;

        [ContentSerializer(Optional = true)]
        public float SlashModifier = 1.0f;

        [ContentSerializer(Optional = true)]
        public float PierceModifier = 1.0f;

        [ContentSerializer(Optional = true)]
        public float BluntModifier = 1.0f;

        /// <summary>
        /// Allocates one DamageProperty per DamageType before the serializer assigns anything. This
        /// gives the private properties slots to write into, and any damage type that content omits
        /// still has an entry.
        /// </summary>
        public MaterialProperty()
        {
            this.DamageProperties = new DamageProperty[(int)DamageType.Count];
            for (int i = 0; i < this.DamageProperties.Length; ++i)
            {
                this.DamageProperties[i] = new DamageProperty();
            }
        }

        public Color ConvertColor(float visibility)
        {
            // Scales red, green and blue by visibility and truncates each to an int; alpha is not
            // scaled. For example, an X of 200 with visibility 0.5 gives red 100. The integer
            // Color constructor clamps each channel to the 0–255 range.
            return new Color((int)(this.Color.X * visibility), (int)(this.Color.Y * visibility), (int)(this.Color.Z * visibility), (int)this.Color.W);
        }

        /// <summary>
        /// Any non-null GroupName wins, even an empty one; Name is used only when GroupName is
        /// null.
        /// </summary>
        public string GroupNameOrName()
        {
            if (this.GroupName != null)
                return this.GroupName;
            return this.Name;
        }
    }
}

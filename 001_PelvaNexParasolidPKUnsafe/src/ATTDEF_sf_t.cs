/*
 * Native-layout parameter block read by ATTDEF.create and filled by ATTDEF.ask. It is passed by
 * pointer, so field order is the layout, and n_owner_types and n_fields sit next to the arrays
 * they size.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct ATTDEF_sf_t
    {
        public unsafe byte* name;
        public ATTDEF.class_t attdef_class;
        public int n_owner_types;
        public unsafe CLASS_t* owner_types;
        public int n_fields;
        public unsafe ATTRIB.field_t* field_types;
        public unsafe ATTDEF_sf_t(byte* name, ATTDEF.class_t attdef_class, int n_owner_types, CLASS_t* owner_types, int n_fields, ATTRIB.field_t* field_types)
        {
            this.name = name;
            this.attdef_class = attdef_class;
            this.n_owner_types = n_owner_types;
            this.owner_types = owner_types;
            this.n_fields = n_fields;
            this.field_types = field_types;
        }
    }
}

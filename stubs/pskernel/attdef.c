/* Stand-in for pskernel.dll (see pskernel.h): attribute definitions. */
#include <stdlib.h>
#include <string.h>
#include "pskernel.h"

/* ATTDEF_sf_t, and ATTDEF.sf_2_t, which goes on with the three fields after field_types. */
typedef struct {
    char *name;
    int attdef_class;
    int n_owner_types;
    int *owner_types;
    int n_fields;
    int *field_types;
    logical_t unicode_names;
    void **field_names; /* char * each, or uint16_t * each when unicode_names */
    int *field_sizes;
} attdef_sf_2_t;

typedef struct { void *fns[6]; } callback_fns_t;
typedef struct { logical_t on[6]; } callback_flags_t;
typedef struct { int o_t_version; int callback_type; } register_cb_o_t;

enum { callback_type_normal = 22050 };

typedef struct {
    attdef_sf_2_t sf;
    callback_fns_t callbacks;
    int callback_type;
    callback_flags_t flags;
} attdef_t;

static void *copy_of(const void *data, size_t n)
{
    return n && data ? memcpy(malloc(n), data, n) : NULL;
}

static size_t name_bytes(const attdef_sf_2_t *sf, int i)
{
    size_t n = 0;
    if (sf->unicode_names)
        while (((const uint16_t *)sf->field_names[i])[n++]);
    else
        n = strlen(sf->field_names[i]) + 1;
    return sf->unicode_names ? n * sizeof(uint16_t) : n;
}

/* Keeps a copy of the standard form; has_2 says whether the fields of sf_2_t are there. */
static tag_t create(const attdef_sf_2_t *sf, int has_2)
{
    attdef_t a;
    memset(&a, 0, sizeof a);
    a.sf.name = copy_string(sf->name);
    a.sf.attdef_class = sf->attdef_class;
    a.sf.n_owner_types = sf->n_owner_types;
    a.sf.owner_types = copy_of(sf->owner_types, (size_t)sf->n_owner_types * sizeof(int));
    a.sf.n_fields = sf->n_fields;
    a.sf.field_types = copy_of(sf->field_types, (size_t)sf->n_fields * sizeof(int));
    a.callback_type = callback_type_normal;
    if (has_2) {
        a.sf.unicode_names = sf->unicode_names;
        a.sf.field_sizes = copy_of(sf->field_sizes, (size_t)sf->n_fields * sizeof(int));
        if (sf->field_names) {
            a.sf.field_names = malloc((size_t)sf->n_fields * sizeof(void *));
            for (int i = 0; i < sf->n_fields; i++)
                a.sf.field_names[i] = copy_of(sf->field_names[i], name_bytes(sf, i));
        }
    }
    return new_entity(class_attdef, &a, sizeof a);
}

/* Gives back the standard form in memory from the memory functions. */
static code_t ask(tag_t attdef, attdef_sf_2_t *sf, int has_2)
{
    code_t error = check_tag(attdef, class_attdef);
    if (error)
        return error;
    const attdef_sf_2_t *kept = &((attdef_t *)entity_of(attdef)->data)->sf;
    sf->name = give_copy(kept->name, strlen(kept->name) + 1);
    sf->attdef_class = kept->attdef_class;
    sf->n_owner_types = kept->n_owner_types;
    sf->owner_types = give_copy(kept->owner_types, (size_t)kept->n_owner_types * sizeof(int));
    sf->n_fields = kept->n_fields;
    sf->field_types = give_copy(kept->field_types, (size_t)kept->n_fields * sizeof(int));
    if (has_2) {
        sf->unicode_names = kept->unicode_names;
        sf->field_sizes = give_copy(kept->field_sizes, (size_t)kept->n_fields * sizeof(int));
        sf->field_names = NULL;
        if (kept->field_names) {
            sf->field_names = pk_alloc((size_t)kept->n_fields * sizeof(void *));
            for (int i = 0; i < kept->n_fields; i++)
                sf->field_names[i] = give_copy(kept->field_names[i], name_bytes(kept, i));
        }
    }
    return no_errors;
}

PK_FN(PK_ATTDEF_create, (const attdef_sf_2_t *attsf, tag_t *attdef), (attsf, attdef))
{
    *attdef = create(attsf, 0);
    return no_errors;
}

PK_FN(PK_ATTDEF_create_2, (const attdef_sf_2_t *attsf, tag_t *attdef), (attsf, attdef))
{
    *attdef = create(attsf, 1);
    return no_errors;
}

PK_FN(PK_ATTDEF_ask, (tag_t attdef, attdef_sf_2_t *attsf), (attdef, attsf))
{
    return ask(attdef, attsf, 0);
}

PK_FN(PK_ATTDEF_ask_2, (tag_t attdef, attdef_sf_2_t *attsf), (attdef, attsf))
{
    return ask(attdef, attsf, 1);
}

PK_FN(PK_ATTDEF_find, (const char *name, tag_t *attdef), (name, attdef))
{
    *attdef = 0;
    for (tag_t tag = 1; tag <= n_entities; tag++)
        if (!check_tag(tag, class_attdef) && !strcmp(((attdef_t *)entity_of(tag)->data)->sf.name, name))
            *attdef = tag;
    return no_errors;
}

/* The attribute definition under tag, or null with the error in *error. */
static attdef_t *attdef_of(tag_t tag, code_t *error)
{
    *error = check_tag(tag, class_attdef);
    return *error ? NULL : entity_of(tag)->data;
}

PK_FN(PK_ATTDEF_register_callbacks, (tag_t attdef, const callback_fns_t *callbacks), (attdef, callbacks))
{
    code_t error;
    attdef_t *a = attdef_of(attdef, &error);
    if (a)
        a->callbacks = *callbacks;
    return error;
}

PK_FN(PK_ATTDEF_register_cb, (tag_t attdef, const callback_fns_t *callbacks, const register_cb_o_t *options),
      (attdef, callbacks, options))
{
    code_t error;
    attdef_t *a = attdef_of(attdef, &error);
    if (a) {
        a->callbacks = *callbacks;
        a->callback_type = options ? options->callback_type : callback_type_normal;
    }
    return error;
}

PK_FN(PK_ATTDEF_ask_callbacks, (tag_t attdef, callback_fns_t *callbacks), (attdef, callbacks))
{
    code_t error;
    attdef_t *a = attdef_of(attdef, &error);
    if (a)
        *callbacks = a->callbacks;
    return error;
}

PK_FN(PK_ATTDEF_set_callback_flags, (tag_t attdef, const callback_flags_t *flags), (attdef, flags))
{
    code_t error;
    attdef_t *a = attdef_of(attdef, &error);
    if (a)
        a->flags = *flags;
    return error;
}

PK_FN(PK_ATTDEF_ask_callback_flags, (tag_t attdef, callback_flags_t *flags), (attdef, flags))
{
    code_t error;
    attdef_t *a = attdef_of(attdef, &error);
    if (a)
        *flags = a->flags;
    return error;
}

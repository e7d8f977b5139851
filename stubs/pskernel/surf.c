/* Stand-in for pskernel.dll (see pskernel.h): the surfaces PLANE, SPUN, SWEPT and OFFSET. */
#include <string.h>
#include "pskernel.h"

/* create keeps the standard form under a new tag of the class; ask gives it back. */
#define SURFACE(NAME, sf_t, cls, made_from)                                              \
    PK_FN(PK_##NAME##_create, (const sf_t *sf, tag_t *surf), (sf, surf))                 \
    {                                                                                    \
        code_t error = made_from(sf);                                                    \
        if (!error)                                                                      \
            *surf = new_entity(cls, sf, sizeof *sf);                                     \
        return error;                                                                    \
    }                                                                                    \
    PK_FN(PK_##NAME##_ask, (tag_t surf, sf_t *sf), (surf, sf))                           \
    {                                                                                    \
        code_t error = check_tag(surf, cls);                                             \
        if (!error)                                                                      \
            memcpy(sf, entity_of(surf)->data, sizeof *sf);                               \
        return error;                                                                    \
    }

/* An offset is made from a surface that must be there; the curves that a spun or swept surface
   names cannot be made through the binding, so they are kept as given. */
static code_t as_given(const void *sf)
{
    (void)sf;
    return no_errors;
}

static code_t on_a_surface(const offset_sf_t *sf)
{
    return check_tag(sf->underlying_surface, class_any_surf);
}

SURFACE(PLANE, axis2_sf_t, class_plane, as_given)
SURFACE(SPUN, spun_sf_t, class_spun, as_given)
SURFACE(SWEPT, swept_sf_t, class_swept, as_given)
SURFACE(OFFSET, offset_sf_t, class_offset, on_a_surface)

/*
 * Stand-in for pskernel.dll (see pskernel.h): geometry in general. Copies and transforms are new
 * tags holding copies of the standard forms; ranges are found from a vector to a plane only.
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "pskernel.h"

enum { range_found = 30320, range_not_found = 30321 };

typedef struct { int n_track_records; tag_t *track_records; } track_r_t;
typedef struct { int n_copied_geoms; tag_t *copied_geoms; track_r_t tracking; } copy_r_t;
typedef struct {
    tag_t entity, sub_entity;
    vector_t vector;
    double parameters[2];
    logical_t region, negative;
} range_end_t;
typedef struct { double distance; range_end_t end; } range_1_r_t;
typedef struct { double distance; range_end_t ends[2]; } range_2_r_t;

static tag_t copy_of(tag_t geom)
{
    entity_t *e = entity_of(geom);
    return new_entity(e->cls, e->data, e->size);
}

PK_FN(PK_GEOM_copy, (int n, const tag_t *geoms, const void *options, copy_r_t *copies), (n, geoms, options, copies))
{
    (void)options;
    code_t error = check_geoms(n, geoms);
    if (error)
        return error;
    tag_list_t made = { 0 };
    for (int i = 0; i < n; i++)
        list_add(&made, copy_of(geoms[i]));
    memset(copies, 0, sizeof *copies);
    error = give_tags(made.tags, made.n, &copies->n_copied_geoms, &copies->copied_geoms);
    free(made.tags);
    return error;
}

PK_FN(PK_GEOM_copy_r_f, (copy_r_t *copies), (copies))
{
    pk_free(copies->copied_geoms);
    pk_free(copies->tracking.track_records);
    memset(copies, 0, sizeof *copies);
    return no_errors;
}

PK_FN(PK_GEOM_delete_single, (tag_t geom), (geom))
{
    code_t error = check_tag(geom, class_any_geom);
    if (!error)
        delete_entity(geom);
    return error;
}

PK_FN(PK_GEOM_is_coincident, (tag_t geom_1, tag_t geom_2, logical_t *is_coincident), (geom_1, geom_2, is_coincident))
{
    tag_t both[] = { geom_1, geom_2 };
    code_t error = check_geoms(2, both);
    if (error)
        return error;
    entity_t *a = entity_of(geom_1), *b = entity_of(geom_2);
    *is_coincident = a->cls == b->cls && a->size == b->size && !memcmp(a->data, b->data, a->size);
    return no_errors;
}

PK_FN(PK_GEOM_transform, (tag_t in_geom, tag_t transf, double tolerance, tag_t *out_geom, logical_t *exact),
      (in_geom, transf, tolerance, out_geom, exact))
{
    (void)transf, (void)tolerance;
    code_t error = check_tag(in_geom, class_any_geom);
    if (!error) {
        *out_geom = copy_of(in_geom);
        *exact = 1;
    }
    return error;
}

PK_FN(PK_GEOM_transform_2, (int n, const tag_t *in_geoms, tag_t transf, const void *options, tag_t *out_geoms, logical_t *exact),
      (n, in_geoms, transf, options, out_geoms, exact))
{
    (void)transf, (void)options;
    code_t error = check_geoms(n, in_geoms);
    for (int i = 0; !error && i < n; i++) {
        out_geoms[i] = copy_of(in_geoms[i]);
        exact[i] = 1;
    }
    return error;
}

/* The geometry that a standard form names: an offset its surface, a spun or swept surface its
   curve. */
static tag_t named_by(const entity_t *e)
{
    if (e->cls == class_offset)
        return ((const offset_sf_t *)e->data)->underlying_surface;
    if (e->cls == class_spun)
        return ((const spun_sf_t *)e->data)->curve;
    if (e->cls == class_swept)
        return ((const swept_sf_t *)e->data)->curve;
    return 0;
}

PK_FN(PK_GEOM_ask_dependents, (tag_t geom, int *n, tag_t **dependents), (geom, n, dependents))
{
    code_t error = check_tag(geom, class_any_geom);
    if (error)
        return error;
    tag_t named = named_by(entity_of(geom));
    return give_tags(&named, named ? 1 : 0, n, dependents);
}

PK_FN(PK_GEOM_ask_geom_owners, (tag_t geom, int *n, tag_t **owners), (geom, n, owners))
{
    code_t error = check_tag(geom, class_any_geom);
    if (error)
        return error;
    tag_list_t found = { 0 };
    for (tag_t tag = 1; tag <= n_entities; tag++)
        if (entity_of(tag) && named_by(entity_of(tag)) == geom)
            list_add(&found, tag);
    error = give_tags(found.tags, found.n, n, owners);
    free(found.tags);
    return error;
}

PK_FN(PK_GEOM_check, (tag_t geom, const void *options, int *n_faults, void **faults), (geom, options, n_faults, faults))
{
    (void)options;
    *n_faults = 0;
    *faults = NULL;
    return check_tag(geom, class_any_geom);
}

/* ---- ranges ---- */

static double dot(vector_t a, vector_t b)
{
    return a.x * b.x + a.y * b.y + a.z * b.z;
}

static vector_t along(vector_t a, double t, vector_t b)
{
    return (vector_t){ a.x + t * b.x, a.y + t * b.y, a.z + t * b.z };
}

/* The range from a vector to a plane: its distance, its foot on the plane, and the foot's
   parameters along the plane's reference direction and the direction square to it. Other
   geometry gives not found. */
static int range_from(tag_t geom, vector_t vector, range_1_r_t *range)
{
    entity_t *e = entity_of(geom);
    if (e->cls != class_plane)
        return range_not_found;
    const axis2_sf_t *plane = e->data;
    vector_t n = plane->axis, r = plane->ref_direction;
    vector_t s = { n.y * r.z - n.z * r.y, n.z * r.x - n.x * r.z, n.x * r.y - n.y * r.x };
    double height = dot(along(vector, -1, plane->location), n);
    vector_t foot = along(vector, -height, n), in_plane = along(foot, -1, plane->location);
    memset(range, 0, sizeof *range);
    range->distance = fabs(height);
    range->end.entity = geom;
    range->end.vector = foot;
    range->end.parameters[0] = dot(in_plane, r);
    range->end.parameters[1] = dot(in_plane, s);
    return range_found;
}

PK_FN(PK_GEOM_range_vector, (tag_t geom, vector_t vector, const void *options, int *result, range_1_r_t *range),
      (geom, vector, options, result, range))
{
    (void)options;
    code_t error = check_tag(geom, class_any_geom);
    if (!error)
        *result = range_from(geom, vector, range);
    return error;
}

PK_FN(PK_GEOM_range_vector_many, (tag_t geom, int n, const vector_t *vectors, const void *options, int *results, range_1_r_t *ranges),
      (geom, n, vectors, options, results, ranges))
{
    (void)options;
    code_t error = check_tag(geom, class_any_geom);
    for (int i = 0; !error && i < n; i++)
        results[i] = range_from(geom, vectors[i], &ranges[i]);
    return error;
}

PK_FN(PK_GEOM_range_local_vector, (tag_t geom, vector_t vector, const void *options, int *n_ranges, range_1_r_t **ranges),
      (geom, vector, options, n_ranges, ranges))
{
    (void)options;
    range_1_r_t range;
    code_t error = check_tag(geom, class_any_geom);
    if (error)
        return error;
    *n_ranges = range_from(geom, vector, &range) == range_found;
    *ranges = give_copy(&range, *n_ranges * sizeof range);
    return *n_ranges && !*ranges ? memory_full : no_errors;
}

/* The nearest of the planes among the geometry. */
PK_FN(PK_GEOM_range_array_vector, (int n, const tag_t *geoms, vector_t vector, const void *options, int *result, range_1_r_t *range),
      (n, geoms, vector, options, result, range))
{
    (void)options;
    code_t error = check_geoms(n, geoms);
    range_1_r_t candidate;
    *result = range_not_found;
    for (int i = 0; !error && i < n; i++)
        if (range_from(geoms[i], vector, &candidate) == range_found &&
            (*result == range_not_found || candidate.distance < range->distance)) {
            *result = range_found;
            *range = candidate;
        }
    return error;
}

PK_FN(PK_GEOM_range, (tag_t geom_1, tag_t geom_2, const void *options, int *result, range_2_r_t *range),
      (geom_1, geom_2, options, result, range))
{
    (void)options, (void)range;
    tag_t both[] = { geom_1, geom_2 };
    *result = range_not_found;
    return check_geoms(2, both);
}

PK_FN(PK_GEOM_range_array, (int n_1, const tag_t *geoms_1, int n_2, const tag_t *geoms_2, const void *options, int *result, range_2_r_t *range),
      (n_1, geoms_1, n_2, geoms_2, options, result, range))
{
    (void)options, (void)range;
    *result = range_not_found;
    return check_geoms(n_1, geoms_1) ? check_geoms(n_1, geoms_1) : check_geoms(n_2, geoms_2);
}

PK_FN(PK_GEOM_range_local, (tag_t geom_1, tag_t geom_2, const void *options, int *n_ranges, range_2_r_t **ranges),
      (geom_1, geom_2, options, n_ranges, ranges))
{
    (void)options;
    tag_t both[] = { geom_1, geom_2 };
    *n_ranges = 0;
    *ranges = NULL;
    return check_geoms(2, both);
}

/* The stand-in renders nothing. */
PK_FN(PK_GEOM_render_line, (int n, const tag_t *geoms, const tag_t *transfs, const void *options), (n, geoms, transfs, options))
{
    (void)transfs, (void)options;
    return check_geoms(n, geoms);
}

/*
 * Stand-in for pskernel.dll (see pskernel.h): the debug calls on bodies. A body is a part, and
 * what the stand-in holds for it is the geometry added to it.
 */
#include <stdlib.h>
#include <string.h>
#include "pskernel.h"

enum { diff_geoms = 30500, global_same = 30510, global_different = 30511, local_same = 30520 };

typedef struct { int diff, n_masters, n_similars; } global_diffs_r_t;
typedef struct {
    int global_result;
    int n_global_diffs;
    global_diffs_r_t *global_diffs;
    int local_result;
    int n_face_pairs;
    void *face_pairs;
} compare_r_t;
typedef struct { const tag_t *array; int length; } geom_array_t;
typedef struct {
    int n_spcurves;
    void *spcurves, *intervals;
    int *trim_loop, *trim_set;
} trim_data_t;
typedef struct {
    logical_t is_geom_array;
    geom_array_t geom_array;
    logical_t is_trim_data;
    trim_data_t trim_data;
} data_t;

/* The bodies are the same when they hold as much geometry, with the same standard forms in the
   same order; otherwise one global difference gives the counts. */
PK_FN(PK_DEBUG_BODY_compare, (tag_t master, tag_t similar, const void *options, compare_r_t *results),
      (master, similar, options, results))
{
    (void)options;
    tag_list_t a = live_geoms(master), b = live_geoms(similar);
    int same = a.n == b.n;
    for (int i = 0; same && i < a.n; i++) {
        entity_t *x = entity_of(a.tags[i]), *y = entity_of(b.tags[i]);
        same = x->cls == y->cls && x->size == y->size && !memcmp(x->data, y->data, x->size);
    }
    global_diffs_r_t diff = { diff_geoms, a.n, b.n };
    memset(results, 0, sizeof *results);
    results->global_result = same ? global_same : global_different;
    results->local_result = local_same;
    results->n_global_diffs = same ? 0 : 1;
    results->global_diffs = same ? NULL : give_copy(&diff, sizeof diff);
    free(a.tags);
    free(b.tags);
    return same || results->global_diffs ? no_errors : memory_full;
}

PK_FN(PK_DEBUG_BODY_compare_r_f, (compare_r_t *results), (results))
{
    pk_free(results->global_diffs);
    pk_free(results->face_pairs);
    memset(results, 0, sizeof *results);
    return no_errors;
}

/* Gives the body's geometry, and no trim data. */
PK_FN(PK_DEBUG_BODY_extract_data, (tag_t body, data_t *data), (body, data))
{
    tag_list_t live = live_geoms(body);
    tag_t *geoms;
    memset(data, 0, sizeof *data);
    code_t error = give_tags(live.tags, live.n, &data->geom_array.length, &geoms);
    data->geom_array.array = geoms;
    data->is_geom_array = 1;
    free(live.tags);
    return error;
}

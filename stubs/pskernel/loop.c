/*
 * Stand-in for pskernel.dll (see pskernel.h): loops. It answers for any loop tag and holds for a
 * loop what the Euler calls made in it, and for a face the loops in it and what was made there.
 */
#include <stdlib.h>
#include <string.h>
#include "pskernel.h"

enum { type_vertex = 5410, type_outer = 5412, type_inner = 5413 };

typedef struct {
    tag_t tag;
    tag_t face;        /* a loop's face */
    tag_list_t made;   /* what was made in a loop, or in or from a face */
    tag_list_t loops;  /* a face's loops, in order */
} record_t;

typedef struct { record_t *records; int n; } records_t;

typedef struct { int n_track_records; tag_t *track_records; } track_r_t;

static records_t loops, faces;

static record_t *find(const records_t *records, tag_t tag)
{
    for (int i = 0; i < records->n; i++)
        if (records->records[i].tag == tag)
            return &records->records[i];
    return NULL;
}

/* The record of tag, made empty for a tag the stand-in has not seen. */
static record_t *record_of(records_t *records, tag_t tag)
{
    record_t *r = find(records, tag);
    if (r)
        return r;
    records->records = realloc(records->records, (size_t)(records->n + 1) * sizeof(record_t));
    r = &records->records[records->n++];
    memset(r, 0, sizeof *r);
    r->tag = tag;
    return r;
}

/* What was made in a loop, of one class, in a list of its own. */
static tag_list_t made_in(tag_t loop, int cls)
{
    const tag_list_t *made = &record_of(&loops, loop)->made;
    tag_list_t found = { 0 };
    for (int i = 0; i < made->n; i++)
        if (entity_of(made->tags[i]) && entity_of(made->tags[i])->cls == cls)
            list_add(&found, made->tags[i]);
    return found;
}

static code_t give_made(tag_t loop, int cls, int *n, tag_t **out)
{
    tag_list_t found = made_in(loop, cls);
    code_t error = give_tags(found.tags, found.n, n, out);
    free(found.tags);
    return error;
}

/* Makes an entity in a loop: recorded under the loop, and a face or loop under its face too. */
static tag_t make(tag_t loop, int cls)
{
    tag_t made = new_entity(cls, NULL, 0);
    tag_t face = record_of(&loops, loop)->face;
    list_add(&record_of(&loops, loop)->made, made);
    if (face && (cls == class_face || cls == class_loop))
        list_add(&record_of(&faces, face)->made, made);
    return made;
}

/* Makes a new loop in the face of loop, after it. */
static tag_t make_loop(tag_t loop)
{
    tag_t made = make(loop, class_loop), face = record_of(&loops, loop)->face;
    record_of(&loops, made)->face = face;
    if (face) {
        tag_list_t *in_face = &record_of(&faces, face)->loops;
        list_add(in_face, made);
        int at = list_find(in_face, loop);
        if (at >= 0) {
            memmove(&in_face->tags[at + 2], &in_face->tags[at + 1], (size_t)(in_face->n - at - 2) * sizeof(tag_t));
            in_face->tags[at + 1] = made;
        }
    }
    return made;
}

static void make_edge(tag_t loop, tag_t *new_vertex, tag_t *new_edge)
{
    if (new_vertex)
        *new_vertex = make(loop, class_vertex);
    *new_edge = make(loop, class_edge);
    make(loop, class_fin);
}

static void remove_loop(tag_t loop)
{
    record_t *r = find(&loops, loop);
    if (!r)
        return;
    if (r->face)
        list_remove(&record_of(&faces, r->face)->loops, loop);
    free(r->made.tags);
    *r = loops.records[--loops.n];
    if (!check_tag(loop, class_loop))
        delete_entity(loop);
}

PK_FN(PK_LOOP_euler_make_edge, (tag_t loop, tag_t fin, tag_t *new_vertex, tag_t *new_edge), (loop, fin, new_vertex, new_edge))
{
    (void)fin;
    make_edge(loop, new_vertex, new_edge);
    return no_errors;
}

PK_FN(PK_LOOP_euler_create_edge, (tag_t loop, tag_t fin, tag_t *new_vertex, tag_t *new_edge), (loop, fin, new_vertex, new_edge))
{
    (void)fin;
    make_edge(loop, new_vertex, new_edge);
    return no_errors;
}

PK_FN(PK_LOOP_euler_make_edge_face, (tag_t loop, tag_t fin1, tag_t fin2, tag_t *new_face, tag_t *new_edge),
      (loop, fin1, fin2, new_face, new_edge))
{
    (void)fin1, (void)fin2;
    make_edge(loop, NULL, new_edge);
    *new_face = make(loop, class_face);
    return no_errors;
}

PK_FN(PK_LOOP_euler_make_edge_loop, (tag_t loop, tag_t fin1, tag_t fin2, tag_t *new_loop), (loop, fin1, fin2, new_loop))
{
    (void)fin1, (void)fin2;
    *new_loop = make_loop(loop);
    return no_errors;
}

/* Joins two loops with a new edge: loop2's records go to loop1, and loop2 is gone. */
PK_FN(PK_LOOP_euler_delete_make_edge, (tag_t loop1, tag_t fin1, tag_t loop2, tag_t fin2, tag_t *new_edge),
      (loop1, fin1, loop2, fin2, new_edge))
{
    (void)fin1, (void)fin2;
    make_edge(loop1, NULL, new_edge);
    record_t *from = loop2 != loop1 ? find(&loops, loop2) : NULL;
    if (!from)
        return no_errors;
    tag_list_t moved = from->made;
    from->made = (tag_list_t){ 0 };
    for (int i = 0; i < moved.n; i++)
        list_add(&record_of(&loops, loop1)->made, moved.tags[i]);
    free(moved.tags);
    remove_loop(loop2);
    return no_errors;
}

PK_FN(PK_LOOP_euler_transfer, (tag_t loop, tag_t face), (loop, face))
{
    record_t *r = record_of(&loops, loop);
    tag_t from = r->face;
    r->face = face;
    if (from)
        list_remove(&record_of(&faces, from)->loops, loop);
    list_add(&record_of(&faces, face)->loops, loop);
    return no_errors;
}

PK_FN(PK_LOOP_euler_delete_isolated, (tag_t loop), (loop))
{
    remove_loop(loop);
    return no_errors;
}

PK_FN(PK_LOOP_delete_from_sheet_body, (int n, const tag_t *loops_in), (n, loops_in))
{
    for (int i = 0; i < n; i++)
        remove_loop(loops_in[i]);
    return no_errors;
}

PK_FN(PK_LOOP_ask_edges, (tag_t loop, int *n, tag_t **edges), (loop, n, edges))
{
    return give_made(loop, class_edge, n, edges);
}

PK_FN(PK_LOOP_ask_vertices, (tag_t loop, int *n, tag_t **vertices), (loop, n, vertices))
{
    return give_made(loop, class_vertex, n, vertices);
}

PK_FN(PK_LOOP_ask_fins, (tag_t loop, int *n, tag_t **fins), (loop, n, fins))
{
    return give_made(loop, class_fin, n, fins);
}

PK_FN(PK_LOOP_ask_first_fin, (tag_t loop, tag_t *first_fin), (loop, first_fin))
{
    tag_list_t fins = made_in(loop, class_fin);
    *first_fin = fins.n ? fins.tags[0] : 0;
    free(fins.tags);
    return no_errors;
}

PK_FN(PK_LOOP_ask_face, (tag_t loop, tag_t *face), (loop, face))
{
    *face = record_of(&loops, loop)->face;
    return no_errors;
}

/* No call gives a loop a body, so the stand-in knows none. */
PK_FN(PK_LOOP_ask_body, (tag_t loop, tag_t *body), (loop, body))
{
    (void)loop;
    *body = 0;
    return no_errors;
}

PK_FN(PK_LOOP_ask_next_in_face, (tag_t loop, tag_t *next), (loop, next))
{
    tag_t face = record_of(&loops, loop)->face;
    tag_list_t *in_face = face ? &record_of(&faces, face)->loops : NULL;
    int at = in_face ? list_find(in_face, loop) : -1;
    *next = at >= 0 && at + 1 < in_face->n ? in_face->tags[at + 1] : 0;
    return no_errors;
}

static int is_isolated(tag_t loop)
{
    tag_list_t edges = made_in(loop, class_edge);
    free(edges.tags);
    return edges.n == 0;
}

PK_FN(PK_LOOP_is_isolated, (tag_t loop, logical_t *isolated), (loop, isolated))
{
    *isolated = is_isolated(loop);
    return no_errors;
}

/* A loop with no edge is a vertex loop; otherwise the first loop of its face is its outer loop. */
PK_FN(PK_LOOP_ask_type, (tag_t loop, int *loop_type), (loop, loop_type))
{
    tag_t face = record_of(&loops, loop)->face;
    if (is_isolated(loop))
        *loop_type = type_vertex;
    else
        *loop_type = !face || list_find(&record_of(&faces, face)->loops, loop) <= 0 ? type_outer : type_inner;
    return no_errors;
}

/* Closing gaps adds no vertex here. */
PK_FN(PK_LOOP_close_gaps, (tag_t loop, const void *options, int *n_vertices, tag_t **vertices), (loop, options, n_vertices, vertices))
{
    (void)loop, (void)options;
    return give_tags(NULL, 0, n_vertices, vertices);
}

PK_FN(PK_LOOP_offset_planar, (tag_t loop, double offset, const void *options, int *n_new, tag_t **new_loops, track_r_t *track),
      (loop, offset, options, n_new, new_loops, track))
{
    (void)offset, (void)options;
    tag_t made = make_loop(loop);
    if (track)
        memset(track, 0, sizeof *track);
    return give_tags(&made, 1, n_new, new_loops);
}

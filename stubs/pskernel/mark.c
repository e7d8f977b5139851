/*
 * Stand-in for pskernel.dll (see pskernel.h): marks, and the pmark made with each. A mark or pmark
 * is numbered 1, 2, 3 ... in the order they were made; neither is an entity.
 */
#include <stdlib.h>
#include "pskernel.h"

typedef struct { void *fns[6]; } mark_frustrum_t;
typedef struct { logical_t forward; } start_o_t;

typedef struct {
    int alive;
    int pmark;
} mark_t;

typedef struct {
    int alive;
    int mark;
    int made_before; /* entities with higher tags were made after this pmark */
} pmark_t;

static mark_frustrum_t frustrum;
static logical_t on, forward;
static mark_t *marks;
static pmark_t *pmarks;
static int n_marks, n_pmarks, current;

static mark_t *mark_of(int mark)
{
    return mark >= 1 && mark <= n_marks && marks[mark - 1].alive ? &marks[mark - 1] : NULL;
}

static pmark_t *pmark_of(int pmark)
{
    return pmark >= 1 && pmark <= n_pmarks && pmarks[pmark - 1].alive ? &pmarks[pmark - 1] : NULL;
}

/* The nearest live mark before (step -1) or after (step 1) mark, or 0. */
static int next_mark(int mark, int step)
{
    for (mark += step; mark >= 1 && mark <= n_marks; mark += step)
        if (marks[mark - 1].alive)
            return mark;
    return 0;
}

static int next_pmark(int pmark, int step)
{
    for (pmark += step; pmark >= 1 && pmark <= n_pmarks; pmark += step)
        if (pmarks[pmark - 1].alive)
            return pmark;
    return 0;
}

PK_FN(PK_MARK_start, (mark_frustrum_t fns, const start_o_t *options), (fns, options))
{
    frustrum = fns;
    forward = options ? options->forward : 1;
    on = 1;
    return no_errors;
}

PK_FN(PK_MARK_stop, (void), ())
{
    on = 0;
    return no_errors;
}

PK_FN(PK_MARK_is_on, (logical_t *is_on), (is_on))
{
    *is_on = on;
    return no_errors;
}

PK_FN(PK_MARK_ask_forward, (logical_t *is_enabled), (is_enabled))
{
    *is_enabled = forward;
    return no_errors;
}

PK_FN(PK_MARK_ask_frustrum, (mark_frustrum_t *fns), (fns))
{
    *fns = frustrum;
    return no_errors;
}

PK_FN(PK_MARK_create, (int *mark), (mark))
{
    marks = realloc(marks, (size_t)(n_marks + 1) * sizeof(mark_t));
    pmarks = realloc(pmarks, (size_t)(n_pmarks + 1) * sizeof(pmark_t));
    marks[n_marks] = (mark_t){ 1, n_pmarks + 1 };
    pmarks[n_pmarks] = (pmark_t){ 1, n_marks + 1, n_entities };
    n_pmarks++;
    *mark = current = ++n_marks;
    at_mark = 1;
    return no_errors;
}

PK_FN(PK_MARK_ask_state, (int *mark, logical_t *is_at_mark), (mark, is_at_mark))
{
    *mark = current;
    *is_at_mark = current && at_mark;
    return no_errors;
}

PK_FN(PK_MARK_ask_preceding, (int mark, int *preceding), (mark, preceding))
{
    if (!mark_of(mark))
        return bad_tag;
    *preceding = next_mark(mark, -1);
    return no_errors;
}

PK_FN(PK_MARK_ask_following, (int mark, int *following), (mark, following))
{
    if (!mark_of(mark))
        return bad_tag;
    *following = next_mark(mark, 1);
    return no_errors;
}

PK_FN(PK_MARK_goto, (int mark), (mark))
{
    if (!mark_of(mark))
        return bad_tag;
    current = mark;
    at_mark = 1;
    return no_errors;
}

PK_FN(PK_MARK_delete, (int mark), (mark))
{
    mark_t *m = mark_of(mark);
    if (!m)
        return bad_tag;
    m->alive = 0;
    if (current == mark)
        current = next_mark(mark, -1);
    return no_errors;
}

PK_FN(PK_MARK_is, (int may_be_mark, logical_t *is_mark), (may_be_mark, is_mark))
{
    *is_mark = mark_of(may_be_mark) != NULL;
    return no_errors;
}

PK_FN(PK_MARK_ask_pmarks, (int mark, int *n_pmarks_out, int **pmarks_out), (mark, n_pmarks_out, pmarks_out))
{
    mark_t *m = mark_of(mark);
    return m ? give_tags(&m->pmark, 1, n_pmarks_out, pmarks_out) : bad_tag;
}

/* ---- PMARK ---- */

PK_FN(PK_PMARK_ask_identifier, (int pmark, int *identifier), (pmark, identifier))
{
    if (!pmark_of(pmark))
        return bad_tag;
    *identifier = pmark;
    return no_errors;
}

PK_FN(PK_PMARK_ask_marks, (int pmark, int *n_marks_out, int **marks_out), (pmark, n_marks_out, marks_out))
{
    pmark_t *p = pmark_of(pmark);
    return p ? give_tags(&p->mark, mark_of(p->mark) ? 1 : 0, n_marks_out, marks_out) : bad_tag;
}

/* The stand-in keeps one partition, numbered 1. */
PK_FN(PK_PMARK_ask_partition, (int pmark, int *partition), (pmark, partition))
{
    if (!pmark_of(pmark))
        return bad_tag;
    *partition = 1;
    return no_errors;
}

PK_FN(PK_PMARK_ask_preceding, (int pmark, int *preceding), (pmark, preceding))
{
    if (!pmark_of(pmark))
        return bad_tag;
    *preceding = next_pmark(pmark, -1);
    return no_errors;
}

PK_FN(PK_PMARK_ask_following, (int pmark, int *n_following, int **following), (pmark, n_following, following))
{
    if (!pmark_of(pmark))
        return bad_tag;
    int next = next_pmark(pmark, 1);
    return give_tags(&next, next ? 1 : 0, n_following, following);
}

PK_FN(PK_PMARK_is, (int may_be_pmark, logical_t *is_pmark), (may_be_pmark, is_pmark))
{
    *is_pmark = pmark_of(may_be_pmark) != NULL;
    return no_errors;
}

PK_FN(PK_PMARK_is_used_by_mark, (int pmark, logical_t *is_used), (pmark, is_used))
{
    pmark_t *p = pmark_of(pmark);
    if (!p)
        return bad_tag;
    *is_used = mark_of(p->mark) != NULL;
    return no_errors;
}

PK_FN(PK_PMARK_delete, (int n, const int *pmarks_in, int *n_bad, int **bad), (n, pmarks_in, n_bad, bad))
{
    tag_list_t not_pmarks = { 0 };
    for (int i = 0; i < n; i++) {
        pmark_t *p = pmark_of(pmarks_in[i]);
        if (p)
            p->alive = 0;
        else
            list_add(&not_pmarks, pmarks_in[i]);
    }
    code_t error = give_tags(not_pmarks.tags, not_pmarks.n, n_bad, bad);
    free(not_pmarks.tags);
    return error;
}

/* The entities made after the pmark are new; the stand-in modifies and deletes none. */
static code_t entities_since(int pmark, int *n_new, int **new_entities, int *n_mod, int **mod_entities,
                             int *n_del, int **del_entities)
{
    pmark_t *p = pmark_of(pmark);
    if (!p)
        return bad_tag;
    tag_list_t made = { 0 };
    for (tag_t tag = p->made_before + 1; tag <= n_entities; tag++)
        if (entity_of(tag))
            list_add(&made, tag);
    code_t error = give_tags(made.tags, made.n, n_new, new_entities);
    free(made.tags);
    give_tags(NULL, 0, n_mod, mod_entities);
    give_tags(NULL, 0, n_del, del_entities);
    return error;
}

PK_FN(PK_PMARK_goto, (int pmark, int *n_new, int **new_entities, int *n_mod, int **mod_entities, int *n_del, int **del_entities),
      (pmark, n_new, new_entities, n_mod, mod_entities, n_del, del_entities))
{
    return entities_since(pmark, n_new, new_entities, n_mod, mod_entities, n_del, del_entities);
}

PK_FN(PK_PMARK_goto_2, (int pmark, const void *options, int *n_new, int **new_entities, int *n_mod, int **mod_entities, int *n_del, int **del_entities),
      (pmark, options, n_new, new_entities, n_mod, mod_entities, n_del, del_entities))
{
    return entities_since(pmark, n_new, new_entities, n_mod, mod_entities, n_del, del_entities);
}

PK_FN(PK_PMARK_ask_entities, (int pmark, const void *options, int *n_new, int **new_entities, int *n_mod, int **mod_entities, int *n_del, int **del_entities),
      (pmark, options, n_new, new_entities, n_mod, mod_entities, n_del, del_entities))
{
    return entities_since(pmark, n_new, new_entities, n_mod, mod_entities, n_del, del_entities);
}

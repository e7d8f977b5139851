/*
 * Stand-in for pskernel.dll (see pskernel.h): the table of entities, the memory functions, and the
 * hooks that the debug watches (debug.c) set.
 */
#include <stdlib.h>
#include <string.h>
#include "pskernel.h"

entity_t *entities;
int n_entities;
logical_t at_mark;

tag_t new_entity(int cls, const void *data, size_t size)
{
    entities = realloc(entities, (size_t)(n_entities + 1) * sizeof(entity_t));
    entity_t *e = &entities[n_entities++];
    e->cls = cls;
    e->size = size;
    e->data = size ? malloc(size) : NULL;
    if (size)
        memcpy(e->data, data, size);
    at_mark = 0;
    watch_created(n_entities, cls);
    return n_entities;
}

void delete_entity(tag_t tag)
{
    entity_t *e = entity_of(tag);
    int cls = e->cls;
    free(e->data);
    e->data = NULL;
    e->cls = 0;
    at_mark = 0;
    watch_deleted(tag, cls);
}

entity_t *entity_of(tag_t tag)
{
    return tag >= 1 && tag <= n_entities && entities[tag - 1].cls ? &entities[tag - 1] : NULL;
}

int is_surf_class(int cls)
{
    return cls == class_plane || cls == class_spun || cls == class_swept || cls == class_offset;
}

/* bad_tag when the table holds nothing under tag, wrong_class when it holds another class. */
code_t check_tag(tag_t tag, int cls)
{
    entity_t *e = entity_of(tag);
    if (!e)
        return bad_tag;
    if (cls == class_any_surf || cls == class_any_geom)
        return is_surf_class(e->cls) ? no_errors : wrong_class;
    return e->cls == cls ? no_errors : wrong_class;
}

/* The first error that check_tag finds among n geometry tags. */
code_t check_geoms(int n, const tag_t *geoms)
{
    for (int i = 0; i < n; i++)
        if (check_tag(geoms[i], class_any_geom))
            return check_tag(geoms[i], class_any_geom);
    return no_errors;
}

/* ---- lists ---- */

void list_add(tag_list_t *list, tag_t tag)
{
    if (list->n == list->cap) {
        list->cap = list->cap ? 2 * list->cap : 4;
        list->tags = realloc(list->tags, (size_t)list->cap * sizeof(tag_t));
    }
    list->tags[list->n++] = tag;
}

int list_find(const tag_list_t *list, tag_t tag)
{
    for (int i = 0; i < list->n; i++)
        if (list->tags[i] == tag)
            return i;
    return -1;
}

int list_remove(tag_list_t *list, tag_t tag)
{
    int i = list_find(list, tag);
    if (i < 0)
        return 0;
    memmove(&list->tags[i], &list->tags[i + 1], (size_t)(list->n - i - 1) * sizeof(tag_t));
    list->n--;
    return 1;
}

/* ---- MEMORY ---- */

typedef struct {
    void *(*alloc_fn)(uint64_t);
    void (*free_fn)(void *);
} memory_frustrum_t;

static memory_frustrum_t memory_fns;
uint64_t block_size = 4096;

void *pk_alloc(size_t n)
{
    return memory_fns.alloc_fn ? memory_fns.alloc_fn(n) : malloc(n);
}

void pk_free(void *p)
{
    if (!p)
        return;
    if (memory_fns.free_fn)
        memory_fns.free_fn(p);
    else
        free(p);
}

/* A copy of n bytes in memory from pk_alloc, to be handed out; none gives null. */
void *give_copy(const void *data, size_t n)
{
    void *copy = n && data ? pk_alloc(n) : NULL;
    return copy ? memcpy(copy, data, n) : NULL;
}

/* Hands out a copy of n tags in memory from pk_alloc; no tags give a null array. */
code_t give_tags(const tag_t *tags, int n, int *n_out, tag_t **out)
{
    *n_out = n;
    *out = NULL;
    if (n == 0)
        return no_errors;
    if (!(*out = pk_alloc((size_t)n * sizeof(tag_t))))
        return memory_full;
    memcpy(*out, tags, (size_t)n * sizeof(tag_t));
    return no_errors;
}

char *copy_string(const char *s)
{
    char *copy = malloc(strlen(s) + 1);
    return strcpy(copy, s);
}

PK_FN(PK_MEMORY_register_callbacks, (memory_frustrum_t frustrum), (frustrum))
{
    memory_fns = frustrum;
    return no_errors;
}

PK_FN(PK_MEMORY_ask_callbacks, (memory_frustrum_t *frustrum), (frustrum))
{
    *frustrum = memory_fns;
    return no_errors;
}

PK_FN(PK_MEMORY_alloc, (uint64_t nbytes, void **pointer), (nbytes, pointer))
{
    *pointer = pk_alloc(nbytes);
    return *pointer || !nbytes ? no_errors : memory_full;
}

PK_FN(PK_MEMORY_free, (void *pointer), (pointer))
{
    pk_free(pointer);
    return no_errors;
}

PK_FN(PK_MEMORY_set_block_size, (uint64_t size), (size))
{
    block_size = size;
    return no_errors;
}

PK_FN(PK_MEMORY_ask_block_size, (uint64_t *size), (size))
{
    *size = block_size;
    return no_errors;
}

/* Frees the bytes of each block of the chain, and the blocks after the first, which the kernel
   made; the first is the caller's and is left empty. */
PK_FN(PK_MEMORY_block_f, (block_t *block), (block))
{
    block_t *next = block->next;
    pk_free(block->bytes);
    while (next) {
        block_t *after = next->next;
        pk_free(next->bytes);
        pk_free(next);
        next = after;
    }
    memset(block, 0, sizeof *block);
    return no_errors;
}

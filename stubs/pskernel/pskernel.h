/*
 * Stand-in for pskernel.dll, the modelling kernel that the binding in 001_PelvaNexParasolidPKUnsafe
 * calls. It is not the kernel: it keeps a table of what it was given and answers from it, plainly,
 * so that the binding's calls run here. Built by gcc into the output as pskernel.dll.so
 * (pskernel.targets). The layouts below mirror the binding's C# structs.
 */
#ifndef PSKERNEL_H
#define PSKERNEL_H

#include <stddef.h>
#include <stdint.h>

/* ERROR.code_t */
enum { no_errors = 0, bad_tag = 1, wrong_class = 2, bad_key = 3, memory_full = 4 };
typedef int code_t;
typedef unsigned char logical_t;
typedef int tag_t;

/* Class tokens: CLASS_t.entity is the binding's; the others are this stand-in's own. */
enum {
    class_entity = 4000, class_plane, class_spun, class_swept, class_offset, class_attdef,
    class_part, class_edge, class_vertex, class_face, class_loop, class_fin,
    /* not classes of an entity: what check_tag takes for "any of these" */
    class_any_surf = 4090, class_any_geom
};

typedef struct { double x, y, z; } vector_t;
typedef struct { vector_t location, axis; } axis1_sf_t;
typedef struct { vector_t location, axis, ref_direction; } axis2_sf_t;
typedef struct { tag_t curve; axis1_sf_t axis; } spun_sf_t;
typedef struct { tag_t curve; vector_t direction; } swept_sf_t;
typedef struct { tag_t underlying_surface; double offset_distance; } offset_sf_t;
typedef struct { const tag_t *array; int length; } tag_array_t;

/* One entity: its class and a copy of what it was made from (a standard form, or a record). */
typedef struct {
    int cls;
    void *data;
    size_t size;
} entity_t;

/* The table: tags run 1, 2, 3 ...; a deleted entity keeps its tag with class 0. */
extern entity_t *entities;
extern int n_entities;

tag_t new_entity(int cls, const void *data, size_t size);
void delete_entity(tag_t tag);
entity_t *entity_of(tag_t tag);
int is_surf_class(int cls);
code_t check_tag(tag_t tag, int cls);
code_t check_geoms(int n, const tag_t *geoms);

/* MEMORY.block_t, and the size of the blocks that transmit_b fills. */
typedef struct block_s {
    struct block_s *next;
    uint64_t n_bytes;
    unsigned char *bytes;
} block_t;
extern uint64_t block_size;

/* The memory functions, through the registered callbacks when there are any. */
void *pk_alloc(size_t n);
void *give_copy(const void *data, size_t n);
void pk_free(void *p);
code_t give_tags(const tag_t *tags, int n, int *n_out, tag_t **out);
char *copy_string(const char *s);

/* Lists of tags, kept with malloc. */
typedef struct { tag_t *tags; int n, cap; } tag_list_t;
void list_add(tag_list_t *list, tag_t tag);
int list_remove(tag_list_t *list, tag_t tag);
int list_find(const tag_list_t *list, tag_t tag);

/* The geometry held for a part (or body), made empty for a part the stand-in has not seen; and
   of it, what was not deleted, in a list of its own. */
tag_list_t *geoms_of(tag_t part);
tag_list_t live_geoms(tag_t part);

/* What the model's state hangs on: marks see it change, watchers see entities come and go. */
extern logical_t at_mark;
void watch_created(tag_t tag, int cls);
void watch_deleted(tag_t tag, int cls);
void watch_enter(const char *fn);
void watch_exit(const char *fn);

/* Defines an exported entry point that the watch_fns callbacks see entered and exited. */
#define PK_FN(name, params, args)                                                       \
    static code_t name##_body params;                                                   \
    code_t name params                                                                  \
    {                                                                                   \
        watch_enter(#name);                                                             \
        code_t pk_code = name##_body args;                                              \
        watch_exit(#name);                                                              \
        return pk_code;                                                                 \
    }                                                                                   \
    static code_t name##_body params

#endif

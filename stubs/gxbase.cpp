// Stand-in for the small OpenGL window library (gxbase: App, GLWindow, Image), which
// cannot be had here. Built 32-bit on freeglut. A GLWindow is 8 bytes: at 0 the table of its
// handlers (create, display, idle, resize, keyboard, mouse button, mouse move), which the
// program's window class points at its own functions, at 4 the freeglut window number.
#include <GL/freeglut.h>
#include <GL/glu.h>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <map>
#include <time.h>

typedef void (*Handler)(void *);
typedef void (*SizeHandler)(void *, int, int);
typedef void (*KeyHandler)(void *, int, unsigned char);
struct Handlers { Handler create, display, idle; SizeHandler resize; KeyHandler keyboard, mouseButton; SizeHandler mouseMove; };
struct GLWindow { Handlers *handlers; int id; };
struct Image { unsigned char *pixels; unsigned short width, height; };

static std::map<int, GLWindow *> windows;
static GLWindow *current() { return windows[glutGetWindow()]; }

static void display() { GLWindow *w = current(); if (w->handlers->display) w->handlers->display(w); }
static void idle() {
  for (auto &entry : windows) {
    glutSetWindow(entry.first);
    if (entry.second->handlers->idle) entry.second->handlers->idle(entry.second);
  }
}
static void reshape(int width, int height) { GLWindow *w = current(); if (w->handlers->resize) w->handlers->resize(w, width, height); }
static void key(unsigned char k, bool down) { GLWindow *w = current(); if (w->handlers->keyboard) w->handlers->keyboard(w, k, down); }
static void keyDown(unsigned char k, int, int) { key(k, true); }
static void keyUp(unsigned char k, int, int) { key(k, false); }
static void mouse(int button, int state, int, int) { GLWindow *w = current(); if (w->handlers->mouseButton) w->handlers->mouseButton(w, button, state == GLUT_DOWN); }
static void motion(int x, int y) { GLWindow *w = current(); if (w->handlers->mouseMove) w->handlers->mouseMove(w, x, y); }

extern "C" {
void *AppCreate(void *app) {
  int argc = 1;
  char name[] = "hockey", *argv[] = { name, nullptr };
  glutInit(&argc, argv);
  glutSetOption(GLUT_ACTION_ON_WINDOW_CLOSE, GLUT_ACTION_EXIT);
  return app;
}
void *GLWindowCreate(GLWindow *w) {
  glutInitDisplayMode(GLUT_DOUBLE | GLUT_RGBA | GLUT_DEPTH);
  glutInitWindowSize(640, 480);
  w->handlers = nullptr;
  w->id = glutCreateWindow("");
  windows[w->id] = w;
  glutDisplayFunc(display);
  glutReshapeFunc(reshape);
  glutKeyboardFunc(keyDown);
  glutKeyboardUpFunc(keyUp);
  glutMouseFunc(mouse);
  glutMotionFunc(motion);
  glutPassiveMotionFunc(motion);
  return w;
}
void GLWindowSetTitle(GLWindow *w, const char *title) { glutSetWindow(w->id); glutSetWindowTitle(title); }
void GLWindowSetSize(GLWindow *w, int width, int height) { glutSetWindow(w->id); glutReshapeWindow(width, height); }
int GLWindowWidth(GLWindow *w) { glutSetWindow(w->id); return glutGet(GLUT_WINDOW_WIDTH); }
int GLWindowHeight(GLWindow *w) { glutSetWindow(w->id); return glutGet(GLUT_WINDOW_HEIGHT); }
// Shows the frame, at most 60 a second, as a display's refresh would.
void GLWindowSwapBuffers(GLWindow *w) {
  static timespec next;
  timespec now;
  clock_gettime(CLOCK_MONOTONIC, &now);
  if (now.tv_sec < next.tv_sec || (now.tv_sec == next.tv_sec && now.tv_nsec < next.tv_nsec)) {
    clock_nanosleep(CLOCK_MONOTONIC, TIMER_ABSTIME, &next, nullptr);
    now = next;
  }
  next.tv_sec = now.tv_sec + (now.tv_nsec + 16666667) / 1000000000;
  next.tv_nsec = (now.tv_nsec + 16666667) % 1000000000;
  glutSetWindow(w->id);
  glutSwapBuffers();
}
void GLWindowRedraw(GLWindow *w) { glutPostWindowRedisplay(w->id); }
unsigned char GLWindowSetFullscreen(GLWindow *w, unsigned char on) {
  glutSetWindow(w->id);
  if (on) glutFullScreen(); else glutLeaveFullScreen();
  return 1;
}
// The program's loop: each window gets its create and resize events, then freeglut's loop runs.
unsigned int _mainCRTStartup() {
  glutIdleFunc(idle);
  for (auto &entry : windows) {
    glutSetWindow(entry.first);
    if (entry.second->handlers->create) entry.second->handlers->create(entry.second);
  }
  glutMainLoop();
  return 0;
}

Image *ImageCreate(Image *image) { memset(image, 0, sizeof(Image)); return image; }
void ImageFree(Image *image) { free(image->pixels); image->pixels = nullptr; }
// A plain BMP: uncompressed, 24 or 32 bits a pixel, rows bottom up; kept as RGB rows.
unsigned char ImageLoad(Image *image, const char *fileName) {
  FILE *file = fopen(fileName, "rb");
  if (!file) return 0;
  unsigned char header[54];
  bool ok = fread(header, 1, 54, file) == 54 && header[0] == 'B' && header[1] == 'M';
  unsigned offset = *(unsigned *)(header + 10), bits = *(unsigned short *)(header + 28), compression = *(unsigned *)(header + 30);
  int width = *(int *)(header + 18), height = *(int *)(header + 22);
  ok = ok && (bits == 24 || bits == 32) && compression == 0 && width > 0 && height > 0 && width < 65536 && height < 65536;
  if (ok) {
    unsigned step = bits / 8, row = (width * step + 3) & ~3u;
    unsigned char *data = (unsigned char *)malloc(row * height);
    ok = fseek(file, offset, SEEK_SET) == 0 && fread(data, 1, row * height, file) == row * height;
    if (ok) {
      ImageFree(image);
      image->pixels = (unsigned char *)malloc(width * height * 3);
      for (int y = 0; y < height; y++)
        for (int x = 0; x < width; x++)
          for (int c = 0; c < 3; c++) image->pixels[(y * width + x) * 3 + c] = data[y * row + x * step + 2 - c];
      image->width = width;
      image->height = height;
    }
    free(data);
  }
  fclose(file);
  return ok;
}
int ImageBuildMipmaps(Image *image) {
  if (!image->pixels) return GLU_INVALID_VALUE;
  glPixelStorei(GL_UNPACK_ALIGNMENT, 1);
  return gluBuild2DMipmaps(GL_TEXTURE_2D, GL_RGB, image->width, image->height, GL_RGB, GL_UNSIGNED_BYTE, image->pixels);
}
}

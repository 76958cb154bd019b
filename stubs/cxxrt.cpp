// Stand-in for the C++ runtime calls the client makes (its strings, input file streams, console
// output, getche and memory), on top of libstdc++. Each object the program holds (a string in 28
// bytes, a file stream in 152) keeps at 0 a pointer to the real libstdc++ object.
#include <cstdio>
#include <cstdlib>
#include <fstream>
#include <iostream>
#include <string>

extern "C" {
void *StringCreateFromText(std::string **s, const char *text) { *s = new std::string(text); return s; }
void *StringCreateEmpty(std::string **s) { *s = new std::string(); return s; }
const char *StringCStr(std::string **s) { return (*s)->c_str(); }
void *StringAssign(std::string **s, std::string **other) { **s = **other; return s; }
void StringDestroy(std::string **s) { delete *s; *s = nullptr; }

void *FileStreamCreate(std::ifstream **stream, int) { *stream = new std::ifstream(); return stream; }
void FileStreamOpen(std::ifstream **stream, const char *name, int, int) { (*stream)->open(name); }
void *InputReadFloat(std::ifstream **stream, float *value) { **stream >> *value; return stream; }
void *InputReadCount(std::ifstream **stream, unsigned *value) { **stream >> *value; return stream; }
void FileStreamClose(std::ifstream **stream) { (*stream)->close(); }

// The console: the stream argument stands for std::cout.
void *OutputWriteString(void *out, const char *text) { std::cout << text << std::flush; return out; }
// One character from standard input, echoed; -1 at its end.
int getche() {
  int c = getchar();
  if (c != EOF) { putchar(c); fflush(stdout); }
  return c;
}

void *MemoryAllocate(unsigned size) { return calloc(1, size); }
}

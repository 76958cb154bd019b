#!/usr/bin/env bash
# Builds the two stand-ins 32-bit beside their sources: libgxbase.so (window library on freeglut)
# and libcxxrt.so (C++ runtime calls on libstdc++).
set -euo pipefail
cd "$(dirname "$0")"
g++ -m32 -O2 -shared -fPIC -o libgxbase.so gxbase.cpp -l:libglut.so.3.12 -l:libGLU.so.1 -l:libGL.so.1
g++ -m32 -O2 -shared -fPIC -o libcxxrt.so cxxrt.cpp

// Stand-in for the native physics engine, written for this binding's calls: the entry points of
// the agxIO wrappers.
#include "agxStub.h"

#include <algorithm>
#include <filesystem>
#include <fstream>
#include <list>

namespace fs = std::filesystem;

namespace agxIO {
  // The platform's path separator.
  const char* const filePathContainerSeparator = ":";

  struct FilePathContainer {
    std::list<std::string> paths;
    std::string found; // the answer of find, which the caller reads in place

    void append(const std::string& list, bool clearPrevious, const char* delimiter) {
      if (clearPrevious)
        paths.clear();
      for (size_t start = 0, end; start <= list.size(); start = end + 1) {
        end = std::min(list.find_first_of(delimiter, start), list.size());
        if (end > start)
          paths.push_back(list.substr(start, end - start));
      }
    }

    bool appendEnvironment(const char* env, bool clearPrevious) {
      const char* value = getenv(env);
      if (value)
        append(value, clearPrevious, filePathContainerSeparator);
      return value != nullptr;
    }

    const char* find(const std::string& filename) {
      std::error_code ec;
      found = filename;
      if (fs::is_regular_file(found, ec))
        return found.c_str();
      for (const std::string& folder : paths) {
        found = (fs::path(folder) / filename).string();
        if (fs::is_regular_file(found, ec))
          return found.c_str();
      }
      found.clear();
      return found.c_str();
    }
  };

  struct KeyshotExporter : agx::Referenced {
    bool binaryMode;
    std::ofstream file;
    std::vector<agx::ref_ptr<agx::RigidBody>> bodies;
    uint32_t fps = 30, imageWidth = 0, imageHeight = 0;
    double timeMultiplier = 1;
    agx::Matrix4x4 camera;

    KeyshotExporter(bool binary) : binaryMode(binary) {}
  };
}

using namespace agxIO;

EXPORT FilePathContainer* CSharp_agxIO_new_FilePathContainer__SWIG_0() { return new FilePathContainer(); }

EXPORT FilePathContainer* CSharp_agxIO_new_FilePathContainer__SWIG_1(const char* env) {
  STUB_NOT_NULL(env, "env", nullptr);
  FilePathContainer* container = new FilePathContainer();
  container->appendEnvironment(env, true);
  return container;
}

STUB_DELETE(agxIO, FilePathContainer, FilePathContainer)
EXPORT void CSharp_agxIO_FilePathContainer_clear(FilePathContainer* container) { container->paths.clear(); }

EXPORT void CSharp_agxIO_FilePathContainer_setFilePathList__SWIG_0(FilePathContainer* container, const char* paths, unsigned int clearPrevious, const char* delimiter) {
  STUB_NOT_NULL(paths, "paths");
  STUB_NOT_NULL(delimiter, "delimiter");
  container->append(paths, clearPrevious, delimiter);
}

EXPORT void CSharp_agxIO_FilePathContainer_setFilePathList__SWIG_1(FilePathContainer* container, const char* paths, unsigned int clearPrevious) { CSharp_agxIO_FilePathContainer_setFilePathList__SWIG_0(container, paths, clearPrevious, filePathContainerSeparator); }
EXPORT void CSharp_agxIO_FilePathContainer_setFilePathList__SWIG_2(FilePathContainer* container, const char* paths) { CSharp_agxIO_FilePathContainer_setFilePathList__SWIG_1(container, paths, true); }

EXPORT unsigned int CSharp_agxIO_FilePathContainer_setFromEnvironmentVariable__SWIG_0(FilePathContainer* container, const char* env, unsigned int clearPrevious) {
  STUB_NOT_NULL(env, "env", false);
  return container->appendEnvironment(env, clearPrevious);
}

EXPORT unsigned int CSharp_agxIO_FilePathContainer_setFromEnvironmentVariable__SWIG_1(FilePathContainer* container, const char* env) { return CSharp_agxIO_FilePathContainer_setFromEnvironmentVariable__SWIG_0(container, env, true); }

#define FILE_PATH_CONTAINER_PATH_CALL(name, ...) \
  EXPORT void CSharp_agxIO_FilePathContainer_##name(FilePathContainer* container, const char* path) { STUB_NOT_NULL(path, "path"); __VA_ARGS__; }
FILE_PATH_CONTAINER_PATH_CALL(setFilePath, container->paths.assign(1, path))
FILE_PATH_CONTAINER_PATH_CALL(addFilePath, if (std::find(container->paths.begin(), container->paths.end(), path) == container->paths.end()) container->paths.push_back(path))
FILE_PATH_CONTAINER_PATH_CALL(removeFilePath, container->paths.remove(path))
FILE_PATH_CONTAINER_PATH_CALL(pushbackPath, container->paths.push_back(path))
FILE_PATH_CONTAINER_PATH_CALL(pushfrontPath, container->paths.push_front(path))

EXPORT std::list<std::string>* CSharp_agxIO_FilePathContainer_getFilePathList__SWIG_0(FilePathContainer* container) { return &container->paths; }

EXPORT const char* CSharp_agxIO_FilePathContainer_find(FilePathContainer* container, const char* filename) {
  STUB_NOT_NULL(filename, "filename", nullptr);
  return container->find(filename);
}

EXPORT KeyshotExporter* CSharp_agxIO_new_KeyshotExporter__SWIG_0(unsigned int binaryMode) { return stub::owned(new KeyshotExporter(binaryMode)); }
EXPORT KeyshotExporter* CSharp_agxIO_new_KeyshotExporter__SWIG_1() { return stub::owned(new KeyshotExporter(false)); }
STUB_DELETE_REFERENCED(agxIO, KeyshotExporter, KeyshotExporter)
STUB_UPCAST(agxIO, KeyshotExporter, KeyshotExporter, agx::Referenced)

// Both modes write plain text lines; the first line names the mode.
EXPORT unsigned int CSharp_agxIO_KeyshotExporter_open(KeyshotExporter* exporter, const char* path) {
  STUB_NOT_NULL(path, "path", false);
  exporter->file.close();
  exporter->file.open(path);
  return bool(exporter->file << "keyshot " << (exporter->binaryMode ? "binary" : "text") << std::endl);
}

// A journal archive is a folder, and each of its sessions a sub-folder named after it.
EXPORT unsigned int CSharp_agxIO_KeyshotExporter_connectToJournal(KeyshotExporter* exporter, const char* journalPath, const char* sessionName) {
  STUB_NOT_NULL(journalPath, "journalPath", false);
  STUB_NOT_NULL(sessionName, "sessionName", false);
  std::error_code ec;
  return *sessionName && fs::is_directory(fs::path(journalPath) / sessionName, ec);
}

EXPORT uint32_t CSharp_agxIO_KeyshotExporter_getNumBodies(KeyshotExporter* exporter) { return exporter->bodies.size(); }
EXPORT agx::RigidBody* CSharp_agxIO_KeyshotExporter_getBody(KeyshotExporter* exporter, uint32_t i) { return i < exporter->bodies.size() ? exporter->bodies[i].get() : nullptr; }
EXPORT void CSharp_agxIO_KeyshotExporter_setTimeMultiplier__SWIG_0(KeyshotExporter* exporter, double multiplier) { exporter->timeMultiplier = multiplier; }
EXPORT void CSharp_agxIO_KeyshotExporter_setTimeMultiplier__SWIG_1(KeyshotExporter* exporter) { exporter->timeMultiplier = 1; }
EXPORT double CSharp_agxIO_KeyshotExporter_getTimeMultiplier(KeyshotExporter* exporter) { return exporter->timeMultiplier; }
EXPORT void CSharp_agxIO_KeyshotExporter_setFps(KeyshotExporter* exporter, uint32_t fps) { exporter->fps = fps; }
EXPORT uint32_t CSharp_agxIO_KeyshotExporter_getFps(KeyshotExporter* exporter) { return exporter->fps; }

EXPORT void CSharp_agxIO_KeyshotExporter_setCamera(KeyshotExporter* exporter, agx::Matrix4x4* projectionMatrix) {
  STUB_NOT_NULL(projectionMatrix, "projectionMatrix");
  exporter->camera = *projectionMatrix;
}

EXPORT void CSharp_agxIO_KeyshotExporter_setImage(KeyshotExporter* exporter, uint32_t width, uint32_t height) {
  exporter->imageWidth = width;
  exporter->imageHeight = height;
}

EXPORT unsigned int CSharp_agxIO_KeyshotExporter_addMesh__SWIG_0(KeyshotExporter* exporter, agx::RigidBody* body, agxSDK::Vec3StdVector* vertices, agx::UInt32Vector* indices, agxSDK::Vec3StdVector* normals, agxSDK::Vec2StdVector* texCoordinates, agx::AffineMatrix4x4* transform, agx::Vec4* color, const char* colorName) {
  STUB_NOT_NULL(body, "body", false);
  STUB_NOT_NULL(vertices, "vertices", false);
  STUB_NOT_NULL(indices, "indices", false);
  STUB_NOT_NULL(normals, "normals", false);
  STUB_NOT_NULL(texCoordinates, "texCoordinates", false);
  STUB_NOT_NULL(transform, "relative_transform", false);
  STUB_NOT_NULL(color, "diffuseColor", false);
  STUB_NOT_NULL(colorName, "colorName", false);
  if (!exporter->file.is_open() || indices->values.size() % 3)
    return false;
  size_t index = std::find(exporter->bodies.begin(), exporter->bodies.end(), body) - exporter->bodies.begin();
  if (index == exporter->bodies.size())
    exporter->bodies.push_back(body);
  exporter->file << "mesh " << index << ' ' << vertices->values.size() << ' ' << indices->values.size() / 3 << ' ' << color->x << ' ' << color->y << ' ' << color->z << ' ' << color->w << ' ' << colorName << std::endl;
  return true;
}

EXPORT unsigned int CSharp_agxIO_KeyshotExporter_addMesh__SWIG_1(KeyshotExporter* exporter, agx::RigidBody* body, agxSDK::Vec3StdVector* vertices, agx::UInt32Vector* indices, agxSDK::Vec3StdVector* normals, agxSDK::Vec2StdVector* texCoordinates, agx::AffineMatrix4x4* transform, agx::Vec4* color) {
  return CSharp_agxIO_KeyshotExporter_addMesh__SWIG_0(exporter, body, vertices, indices, normals, texCoordinates, transform, color, "");
}
